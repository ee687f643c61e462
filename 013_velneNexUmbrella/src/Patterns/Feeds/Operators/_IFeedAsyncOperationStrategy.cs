using System;

namespace velneNex.Umbrella.Patterns.Feeds.Operators;

/// <summary>
/// Represents an async operation with source tracking
/// </summary>
/// <typeparam name="TSource"></typeparam>
/// <typeparam name="TResult"></typeparam>
public interface IFeedAsyncOperationStrategy<TSource, TResult>
{
	/// <summary>
	/// Invokes the stragey asynchronously, using the provided context, there is no system magic, once this method is called, the strategy is considered to be invoked.
	/// Returns a disposable to be able to stop the execution.
	/// </summary>
	/// <param name="context"></param>
	/// <returns></returns>
	IDisposable Invoke(IFeedAsyncOperationContext<TSource, TResult> context);
}
