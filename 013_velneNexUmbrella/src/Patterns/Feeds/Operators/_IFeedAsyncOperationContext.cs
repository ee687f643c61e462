using System;
using System.Reactive.Concurrency;
using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.Operators;

/// <summary>
/// A context provided during the async operation execution.
/// </summary>
/// <typeparam name="TResult"></typeparam>
public interface IFeedAsyncOperationContext<TResult>
{
	/// <summary>
	/// Gets the scheduler on which the operation is execution (because the invocation has been scheduled on it).
	/// </summary>
	IScheduler Scheduler { get; }

	/// <summary>
	/// Indicates if the notification is a refresh signal (Identified in the intent code).
	/// </summary>
	bool IsRefresh { get; }

	/// <summary>
	/// Original Feed notification received from root feed. (for example used to check <see cref="IFeedNotification.IsRefresh"/>
	/// </summary>
	IFeedNotification OriginalNotification { get; }

	/// <summary>
	/// Gets and observes the notifications comming from the operation's root feed.
	/// </summary>
	/// <returns></returns>
	IObservable<IFeedNotification> GetAndObserveNotifications();

	/// <summary>
	/// Reports a value, progress (optionnal) is also updated.
	/// </summary>
	/// <param name="value"></param>
	/// <param name="progress"></param>
	void ReportValue(Option<TResult> value, FeedProgress progress = null);

	/// <summary>
	/// Updates the progress.
	/// </summary>
	/// <param name="progress"></param>
	void UpdateProgress(FeedProgress progress);

	/// <summary>
	/// Indicates if an error occured during the execution of the operation, but DOES NOT mean the operation has stopped, use <see cref="FeedProgress"/> instead.
	/// </summary>
	/// <param name="error"></param>
	/// <param name="keepData"></param>
	/// <param name="progress"></param>
	void ReportError(Exception error, bool keepData, FeedProgress progress = null);
}

/// <summary>
/// A context provided during the async operation execution AND including the source of the async operation feed.
/// </summary>
/// <typeparam name="TResult"></typeparam>
public interface IFeedAsyncOperationContext<TSource, TResult> : IFeedAsyncOperationContext<TResult>
{
	/// <summary>
	/// The value of the source
	/// </summary>
	TSource Parameter { get; }
}
