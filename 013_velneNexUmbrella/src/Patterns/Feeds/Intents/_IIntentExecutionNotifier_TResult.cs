using System;

namespace velneNex.Umbrella.Patterns.Feeds.Intents;

/// <summary>
/// Reports the execution of an intent of data TResult.
/// </summary>
/// <typeparam name="TResult"></typeparam>
public interface IIntentExecutionNotifier<TResult> : IIntentExecutionNotifier
{
	/// <summary>
	/// Observes the executions, use or not at will, does not have to be managed.
	/// </summary>
	/// <returns></returns>
	new IObservable<IIntentExecution<TResult>> ObserveExecutions();

	/// <summary>
	/// Provides the current result <see cref="IFeedNotification{T}"/> AND observes notifications.
	/// </summary>
	/// <param name="progressReporter"></param>
	/// <returns></returns>
	IObservable<IFeedNotification<TResult>> GetAndObserveNotifications(IFeed progressReporter = null);
}
