using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Patterns.Feeds.Mutators;
using velneNex.Umbrella.Patterns.Feeds.Tuples;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Uno.Disposables;
using Uno.Extensions;

namespace velneNex.Umbrella.Patterns.Feeds.Intents;

/// <summary>
/// An intent of data TResult capable to spread notifications.
/// </summary>
/// <typeparam name="TResult"></typeparam>
public interface IIntent<TResult> : IFeed<TResult>, IIntentExecutionNotifier<TResult>, IMutatorsProvider
{
	/// <summary>
	/// The closed parameter used by this intent.
	/// </summary>
	ClosedFeed Parameter { get; }

	/// <summary>
	/// Gets a subscription that can be used to execute the intent.
	/// </summary>
	/// <param name="signal">The execution signal.</param>
	/// <param name="name">Used when tracing.</param>
	/// <param name="fileName">Used when tracing.</param>
	/// <param name="lineNumber">Used when tracing.</param>
	/// <returns></returns>
	IIntentSubscription<TResult> GetSubscription(Feed<Unit> signal, [CallerMemberName]string name = null, [CallerFilePath]string fileName = null, [CallerLineNumber]int lineNumber = 0);
}
