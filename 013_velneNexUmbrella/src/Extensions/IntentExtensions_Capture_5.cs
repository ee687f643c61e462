using System;
using System.Reactive.Concurrency;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Intents;
using velneNex.Umbrella.Patterns.Feeds.Sources;
using velneNex.Umbrella.Patterns.Feeds.Tuples;
using Umbrella.Feeds;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// Binds the first parameter of a five-parameter intent, leaving an intent over the remaining
	/// four.
	/// </summary>
	public static class IntentExtensions_Capture_5
	{
		/// <summary>
		/// Captures the given value as a parameter of the intent.
		/// </summary>
		/// <typeparam name="T1">The type of the 1st parameter of the intent.</typeparam>
		/// <typeparam name="T2">The type of the 2nd parameter of the intent.</typeparam>
		/// <typeparam name="T3">The type of the 3rd parameter of the intent.</typeparam>
		/// <typeparam name="T4">The type of the 4nd parameter of the intent.</typeparam>
		/// <typeparam name="T5">The type of the 5th parameter of the intent.</typeparam>
		/// <typeparam name="TResult">The type of the result of the intent.</typeparam>
		/// <param name="intent">The intent to which the captured value should be bound.</param>
		/// <param name="value">The captured value.</param>
		/// <param name="name"></param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		/// <returns></returns>
		public static Intent<(T2, T3, T4, T5), TResult> Capture<T1, T2, T3, T4, T5, TResult>(
			this Intent<(T1, T2, T3, T4, T5), TResult> intent,
			T1 value,
			IScheduler scheduler = null,
			[CallerMemberName] string name = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = default)
		{
			// Static building creates a fresh capture on every call, while legacy building reuses
			// one per constant feed.
			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				// An explicit scheduler wins over the one carried by the intent's parameter.
				var meta = FeedMetadata.CaptureOrDynamic(fileName, lineNumber, scheduler ?? intent.Parameter.Scheduler, nameof(Capture));

				var constant = ConstantFeed.Create(value, meta.Property.Scheduler, meta.FileName, meta.LineNumber);

				// The captured intent is attached to the source so that disposing the source also
				// releases it.
				var captured = CreateCapture(intent, constant, meta);

				// Record this captured feed so we can release it when we dispose.
				intent.AttachRelated(captured);

				return captured;
			}
			else
			{
				// Legacy metadata keeps the caller member name, which static building does not
				// pass.
				var meta = FeedMetadata.CreateForLegacyBuilding(name, fileName, lineNumber, scheduler ?? intent.Parameter.Scheduler);
				var constant = ConstantFeed.GetOrCreate(value, meta.Property.Scheduler, meta.FileName, meta.LineNumber);

				// Keyed by the constant feed, so capturing the same value twice returns the same
				// intent as long as GetOrCreate hands back the same feed.
				return intent.Related.GetOrAdd(constant, () => CreateCapture(intent, constant, meta));
			}
		}
		/// <summary>
		/// The result keeps the source's Close and Mutators, so only the parameter shape changes.
		/// </summary>
		private static Intent<(T2, T3, T4, T5), TResult> CreateCapture<T1, T2, T3, T4, T5, TResult>(Intent<(T1, T2, T3, T4, T5), TResult> intent, Feed<T1> parameter, FeedMetadata meta)
		{
			var p1 = intent.Parameter;
			// An arity of 1 means the parameter is still a single tuple value, so it is first
			// split into five children before index 0 can be curried.
			if (p1.Arity == 1)
			{
				p1 = p1.CreateChild(
					5,
					Construct.ValueTuple<T1, T2, T3, T4, T5>,
					Deconstruct.ValueTuple<T1, T2, T3, T4, T5>,
					meta);
			}

			// Index 0 is T1; the other four are repacked as (T2, T3, T4, T5) for the new
			// parameter.
			var p2 = p1.Curry<T1, (T2, T3, T4, T5)>(0, parameter, Construct.ValueTuple<T2, T3, T4, T5>, Deconstruct.ValueTuple<T2, T3, T4, T5>, meta);

			return new IntentImplementation<(T2, T3, T4, T5), TResult>(meta.Name, p2, intent.Close, intent.Mutators, meta.Property.Scheduler, meta.FileName, meta.LineNumber);
		}
	}
}
