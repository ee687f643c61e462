using System;
using Uno.Extensions;
using velneNex.Umbrella.Patterns.Feeds.Intents;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// An execution of an intent of data TResult.
/// </summary>
/// <typeparam name="TResult"></typeparam>
public interface IIntentExecution<TResult> : IIntentExecution
{
	/// <summary>
	/// Observes and gets the executions status. First one is <see cref="IntentExecutionState.FetchingParameters"/>.
	/// </summary>
	/// <returns></returns>
	new IObservable<IntentExecutionStatus<TResult>> GetAndObserveStatus();
}
