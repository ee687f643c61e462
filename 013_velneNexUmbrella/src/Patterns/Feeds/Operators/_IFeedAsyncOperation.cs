using System;
using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.Operators;

/// <summary>
/// An async operation not tracking the source.
/// </summary>
/// <typeparam name="TResult"></typeparam>
public interface IFeedAsyncOperation<TResult>
{
	/// <summary>
	/// Original Feed notification recevied from root feed. (for example used to check <see cref="IFeedNotification.IsRefresh"/>
	/// </summary>
	IFeedNotification OriginalNotification { get; }

	/// <summary>
	/// Observes the result.
	/// </summary>
	/// <returns></returns>
	IObservable<(Option<TResult> result, Exception error, FeedProgress progress, IFeedNotification<TResult> notification)> GetAndObserveResult();
}

/// <summary>
/// An async operation with source tracking.
/// </summary>
/// <typeparam name="TSource"></typeparam>
/// <typeparam name="TResult"></typeparam>
public interface IFeedAsyncOperation<TSource, TResult> : IFeedAsyncOperation<TResult>
{
	/// <summary>
	/// Observes the source parameter value.
	/// </summary>
	/// <returns></returns>
	IObservable<IFeedNotification<TSource>> GetAndObserveSource();
}
