using System;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Operators;
using velneNex.Umbrella.Patterns.Feeds.Tuples;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// ValueTuple holds at most seven items before Rest, so items 8 and 9 travel as a nested pair
	/// in both the input and the output.
	/// </summary>
	public static class FeedTupleExtensions_Combine_9
	{
		/// <summary>
		/// Combines nine feeds of any type into a feed of <see cref="ValueTuple{T1, T2, T3, T4, T5, T6, T7, ValueTuple{T8, T9}}"/>.
		/// </summary>
		/// <remarks>In case of feeds of feeds, the feeds will be flatened (switch on).</remarks>
		/// <typeparam name="T1">The type of the 1st parameter.</typeparam>
		/// <typeparam name="T2">The type of the 2nd parameter.</typeparam>
		/// <typeparam name="T3">The type of the 3rd parameter.</typeparam>
		/// <typeparam name="T4">The type of the 4th parameter.</typeparam>
		/// <typeparam name="T5">The type of the 5th parameter.</typeparam>
		/// <typeparam name="T6">The type of the 6th parameter.</typeparam>
		/// <typeparam name="T7">The type of the 7th parameter.</typeparam>
		/// <typeparam name="T8">The type of the 8th parameter.</typeparam>
		/// <typeparam name="T9">The type of the 9th parameter.</typeparam>
		/// <param name="feeds"></param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		/// <returns></returns>
		public static Feed<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>> Combine<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
			this ValueTuple<Feed<T1>, Feed<T2>, Feed<T3>, Feed<T4>, Feed<T5>, Feed<T6>, Feed<T7>, (Feed<T8>, Feed<T9>)> feeds,
			[CallerFilePath] string fileName = default,
			[CallerLineNumber] int lineNumber = default
			)
		{
			if (feeds.Item1 == null) { throw new ArgumentNullException("feed1"); }
			if (feeds.Item2 == null) { throw new ArgumentNullException("feed2"); }
			if (feeds.Item3 == null) { throw new ArgumentNullException("feed3"); }
			if (feeds.Item4 == null) { throw new ArgumentNullException("feed4"); }
			if (feeds.Item5 == null) { throw new ArgumentNullException("feed5"); }
			if (feeds.Item6 == null) { throw new ArgumentNullException("feed6"); }
			if (feeds.Item7 == null) { throw new ArgumentNullException("feed7"); }
			// Items 8 and 9 are read through Rest, since the input tuple nests them there.
			if (feeds.Rest.Item1 == null) { throw new ArgumentNullException("feed8"); }
			if (feeds.Rest.Item2 == null) { throw new ArgumentNullException("feed9"); }

			var meta = FeedMetadata.Capture(fileName, lineNumber, nameof(Combine));
			// The list is flat, with nine entries in order, so the constructor has to nest items 8
			// and 9 back into Rest.
			var inputs = ImmutableList.Create<IFeed>(feeds.Item1, feeds.Item2, feeds.Item3, feeds.Item4, feeds.Item5, feeds.Item6, feeds.Item7, feeds.Rest.Item1, feeds.Rest.Item2);
			// This constructor takes nine values and produces the nested shape (T1..T7, (T8, T9)).
			return new CombineFeed<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>>(meta, inputs, Construct.ValueTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>);
		}
	}
}
