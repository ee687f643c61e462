using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Patterns.Feeds.Mutators;
using velneNex.Umbrella.Patterns.Feeds.Tuples;
using System.Reactive;
using System.Reactive.Linq;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Patterns.Feeds.Intents;

/// <summary>
/// The state of the execution of an intent.
/// </summary>
public enum IntentExecutionState
{
	/// <summary>
	///   Fetching the parameters of the intent (kind of a warming phase if intent has <see cref="IIntent.Parameter"/> as gate).
	/// </summary>
	FetchingParameters = 0,
	/// <summary>
	///   The execution of the intent.
	/// </summary>
	Executing = 1,
	/// <summary>
	///   The intent has completed its execution.
	/// </summary>
	Completed = 1 << 7,
	/// <summary>
	///   The intentn has completed its execution with an error.
	/// </summary>
	Failed = 1 << 7 | 1
}
