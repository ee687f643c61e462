using System;
using System.Diagnostics.CodeAnalysis;
using Uno.Disposables;

namespace velneNex.Umbrella.Patterns.Feeds.Intents;

/// <summary>
/// A specific subscription to an intent, specific to a signal, used to execute the intent.
/// </summary>
public interface IIntentSubscription : IIntentExecutionNotifier
{
	/// <summary>
	/// Connects the subscription. Disposing the result of this method will disconnect the subscription.
	/// </summary>
	/// <returns></returns>
	IDisposable Connect();
}
