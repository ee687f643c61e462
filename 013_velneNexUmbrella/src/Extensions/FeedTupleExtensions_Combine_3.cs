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
	/// Same pattern as the two-feed version: validate each input, then build one CombineFeed with a
	/// three-item constructor.
	/// </summary>
	public static class FeedTupleExtensions_Combine_3
	{
		/// <summary>
		/// Combines three feeds of any type into a feed of <see cref="ValueTuple{T1, T2, T3}"/>.
		/// </summary>
		/// <remarks>In case of feeds of feeds, the feeds will be flatened (switch on).</remarks>
		/// <typeparam name="T1">The type of the 1st parameter.</typeparam>
		/// <typeparam name="T2">The type of the 2nd parameter.</typeparam>
		/// <typeparam name="T3">The type of the 3rd parameter.</typeparam>
		/// <param name="feeds"></param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		/// <returns></returns>
		public static Feed<ValueTuple<T1, T2, T3>> Combine<T1, T2, T3>(
			this ValueTuple<Feed<T1>, Feed<T2>, Feed<T3>> feeds,
			[CallerFilePath] string fileName = default,
			[CallerLineNumber] int lineNumber = default
			)
		{
			// Each null input is reported as feedN, where N is its 1-based position.
			if (feeds.Item1 == null) { throw new ArgumentNullException("feed1"); }
			if (feeds.Item2 == null) { throw new ArgumentNullException("feed2"); }
			if (feeds.Item3 == null) { throw new ArgumentNullException("feed3"); }

			var meta = FeedMetadata.Capture(fileName, lineNumber, nameof(Combine));
			// The inputs go in tuple order so that each value lands in its matching item.
			var inputs = ImmutableList.Create<IFeed>(feeds.Item1, feeds.Item2, feeds.Item3);
			return new CombineFeed<ValueTuple<T1, T2, T3>>(meta, inputs, Construct.ValueTuple<T1, T2, T3>);
		}
	}
}
