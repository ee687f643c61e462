using System.Reactive.Concurrency;
using System;
using Uno.Disposables;
using Uno.Extensions;

namespace velneNex.Umbrella.Patterns.Feeds.Intents;

/// <summary>
/// Reports the execution of an intent.
/// </summary>
public interface IIntentExecutionNotifier : IExtensibleDisposable
{
	/// <summary>
	/// Observes the executions, use or not at will, does not have to be managed.
	/// </summary>
	/// <returns></returns>
	IObservable<IIntentExecution> ObserveExecutions();
}
