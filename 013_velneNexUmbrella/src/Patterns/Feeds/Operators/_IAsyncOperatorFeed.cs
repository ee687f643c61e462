using System;

namespace velneNex.Umbrella.Patterns.Feeds.Operators;

/// <summary>
/// A feed computing an async operation and tracing the sources.
/// </summary>
/// <typeparam name="TSource"></typeparam>
/// <typeparam name="TResult"></typeparam>
public interface IAsyncOperatorFeed<TSource, TResult> : IFeed<TResult>
{
	/// <summary>
	/// The stream of asyn operations.
	/// </summary>
	/// <returns></returns>
	IObservable<IFeedAsyncOperation<TSource, TResult>> ObserveOperations();
}
