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
/// An intent of data TResult and parameter TParam capable to spread notifications.
/// </summary>
/// <typeparam name="TParam"></typeparam>
/// <typeparam name="TResult"></typeparam>
public interface IIntent<TParam, TResult> : IFeed<TResult>, IIntentExecutionNotifier<TParam, TResult>, IMutatorsProvider
{
	/// <summary>
	/// The opened parameter used by this intent.
	/// </summary>
	OpenedFeed<TParam> Parameter { get; }

	/// <summary>
	/// Gets a subscription that can be used to execute the intent.
	/// </summary>
	/// <param name="parameter">The param of the intent.</param>
	/// <param name="name">Used when tracing.</param>
	/// <param name="fileName">Used when tracing.</param>
	/// <param name="lineNumber">Used when tracing.</param>
	/// <returns></returns>
	IIntentSubscription<TResult> GetSubscription(Feed<TParam> parameter, [CallerMemberName]string name = null, [CallerFilePath]string fileName = null, [CallerLineNumber]int lineNumber = 0);
}
