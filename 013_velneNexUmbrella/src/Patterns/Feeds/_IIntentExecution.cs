using System;
using Uno.Extensions;
using velneNex.Umbrella.Patterns.Feeds.Intents;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// An execution of an intent.
/// </summary>
public interface IIntentExecution
{
	/// <summary>
	/// Tracking information notification path
	/// </summary>
	PropagationTracker Tracker { get; }

	/// <summary>
	/// Observes and gets the executions status. First one is <see cref="IntentExecutionState.FetchingParameters"/>.
	/// </summary>
	/// <returns></returns>
	IObservable<IntentExecutionStatus> GetAndObserveStatus();
}
