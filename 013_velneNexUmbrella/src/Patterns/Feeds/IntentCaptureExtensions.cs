/*
 * Binds the first item of a tuple-typed intent parameter, either to a feed or to a fixed value,
 * and returns an intent over the remaining items. Value overloads wrap the value in a constant
 * feed on the parameter's scheduler and then use the feed overloads. All feed overloads go through
 * CaptureFirst. The new intent shares the original's close operation, mutators and executor, so
 * its runs appear among the original's executions and results. It is also attached to the
 * original, so the two are disposed together.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Sources;
using velneNex.Umbrella.Patterns.Feeds.Tuples;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// Binds the first parameter of an intent whose parameter is a tuple, to a feed or to a value,
	/// leaving an intent over the remaining items.
	/// </summary>
	public static class IntentCaptureExtensions
	{
		/// <summary>
		/// With two items, only T2 is left, so the remaining parameter is the bare T2 built and
		/// split with the Cast helpers, not a one-item tuple.
		/// </summary>
		public static Intent<T2, TResult> Capture<T1, T2, TResult>(this Intent<(T1, T2), TResult> intent, Feed<T1> parameter, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> CaptureFirst(intent, parameter, 2, Construct.ValueTuple<T1, T2>, Deconstruct.ValueTuple<T1, T2>, Construct.Cast<T2>, Deconstruct.Cast<T2>, fileName, lineNumber);

		public static Intent<(T2, T3), TResult> Capture<T1, T2, T3, TResult>(this Intent<(T1, T2, T3), TResult> intent, Feed<T1> parameter, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> CaptureFirst(intent, parameter, 3, Construct.ValueTuple<T1, T2, T3>, Deconstruct.ValueTuple<T1, T2, T3>, Construct.ValueTuple<T2, T3>, Deconstruct.ValueTuple<T2, T3>, fileName, lineNumber);

		public static Intent<(T2, T3, T4), TResult> Capture<T1, T2, T3, T4, TResult>(this Intent<(T1, T2, T3, T4), TResult> intent, Feed<T1> parameter, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> CaptureFirst(intent, parameter, 4, Construct.ValueTuple<T1, T2, T3, T4>, Deconstruct.ValueTuple<T1, T2, T3, T4>, Construct.ValueTuple<T2, T3, T4>, Deconstruct.ValueTuple<T2, T3, T4>, fileName, lineNumber);

		public static Intent<(T2, T3, T4, T5), TResult> Capture<T1, T2, T3, T4, T5, TResult>(this Intent<(T1, T2, T3, T4, T5), TResult> intent, Feed<T1> parameter, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> CaptureFirst(intent, parameter, 5, Construct.ValueTuple<T1, T2, T3, T4, T5>, Deconstruct.ValueTuple<T1, T2, T3, T4, T5>, Construct.ValueTuple<T2, T3, T4, T5>, Deconstruct.ValueTuple<T2, T3, T4, T5>, fileName, lineNumber);

		/// <summary>
		/// The constant feed takes the intent parameter's scheduler, so it is scheduled like the
		/// parameter it fills.
		/// </summary>
		public static Intent<T2, TResult> Capture<T1, T2, TResult>(this Intent<(T1, T2), TResult> intent, T1 value, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> intent.Capture(ConstantFeed.Create(value, intent.Parameter.Scheduler, fileName, lineNumber), fileName, lineNumber);

		public static Intent<(T2, T3), TResult> Capture<T1, T2, T3, TResult>(this Intent<(T1, T2, T3), TResult> intent, T1 value, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> intent.Capture(ConstantFeed.Create(value, intent.Parameter.Scheduler, fileName, lineNumber), fileName, lineNumber);

		public static Intent<(T2, T3, T4), TResult> Capture<T1, T2, T3, T4, TResult>(this Intent<(T1, T2, T3, T4), TResult> intent, T1 value, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> intent.Capture(ConstantFeed.Create(value, intent.Parameter.Scheduler, fileName, lineNumber), fileName, lineNumber);

		/// <summary>
		/// Binds the whole parameter of the intent to a value.
		/// </summary>
		public static Intent<TResult> Capture<TParam, TResult>(this Intent<TParam, TResult> intent, TParam value, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> intent.Capture(ConstantFeed.Create(value, intent.Parameter.Scheduler, fileName, lineNumber), nameof(Capture), fileName, lineNumber);

		/// <summary>
		/// Executes the intent with the current value of the feed.
		/// </summary>
		public static async Task<TResult> Execute<TParam, TResult>(this Intent<TParam, TResult> intent, CancellationToken ct, Feed<TParam> parameter)
			=> await intent.Execute(ct, await parameter.ToTask(ct));

		/// <summary>
		/// arity is the item count of TParam, used only to split a whole-tuple parameter. Example:
		/// capturing a Feed&lt;int&gt; into Intent&lt;(int, string, bool), R&gt; passes 3 and
		/// leaves Intent&lt;(string, bool), R&gt;.
		/// </summary>
		private static Intent<TRest, TResult> CaptureFirst<TParam, T1, TRest, TResult>(
			Intent<TParam, TResult> intent,
			Feed<T1> parameter,
			int arity,
			ConstructTuple<TParam> construct,
			DeconstructTuple<TParam> deconstruct,
			ConstructTuple<TRest> constructRest,
			DeconstructTuple<TRest> deconstructRest,
			string fileName,
			int lineNumber)
		{
			// The scheduler, name, file and line of the captured intent are all taken from this
			// metadata.
			var meta = FeedMetadata.CaptureOrDynamic(fileName, lineNumber, intent.Parameter.Scheduler, nameof(Capture));
			var open = intent.Parameter;
			// A parameter still a single tuple value is first split into its items, so its first one can be bound.
			if (open.Arity == 1)
			{
				open = open.CreateChild(arity, construct, deconstruct, meta);
			}
			// Item 0 is bound to the feed, and constructRest and deconstructRest rebuild and split
			// the remaining items as TRest.
			var rest = open.Curry<T1, TRest>(0, parameter, constructRest, deconstructRest, meta);
			// Close and Executor are reused unchanged. Execution maps values back to the root
			// layout through ToRoot, so the original operation still gets its full argument array,
			// and results are published through the shared executor.
			var captured = new IntentImplementation<TRest, TResult>(meta.Name, rest, intent.Close, intent.Mutators, meta.Property.Scheduler, meta.FileName, meta.LineNumber, intent.Executor);
			// Disposing the original intent also disposes the captured one.
			intent.AttachRelated(captured);
			return captured;
		}
	}
}
