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
	/// Both inputs must be non-null; the result emits (T1, T2) tuples built by CombineFeed from the
	/// two inputs.
	/// </summary>
	public static class FeedTupleExtensions_Combine_2
	{
		/// <summary>
		/// Combines two feeds of any type into a feed of <see cref="ValueTuple{T1, T2}"/>.
		/// </summary>
		/// <remarks>In case of feeds of feeds, the feeds will be flatened (switch on).</remarks>
		/// <typeparam name="T1">The type of the 1st parameter.</typeparam>
		/// <typeparam name="T2">The type of the 2nd parameter.</typeparam>
		/// <param name="feeds"></param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		/// <returns></returns>
		public static Feed<ValueTuple<T1, T2>> Combine<T1, T2>(
			this ValueTuple<Feed<T1>, Feed<T2>> feeds,
			[CallerFilePath] string fileName = default,
			[CallerLineNumber] int lineNumber = default
			)
		{

			// The names passed here follow the 1-based item positions, not the parameter name.
			if (feeds.Item1 == null) { throw new ArgumentNullException("feed1"); }
			if (feeds.Item2 == null) { throw new ArgumentNullException("feed2"); }

			// Metadata records the caller's file and line for diagnostics.
			var meta = FeedMetadata.Capture(fileName, lineNumber, nameof(Combine));
			// The order of inputs must match the argument order of the constructor below.
			var inputs = ImmutableList.Create<IFeed>(feeds.Item1, feeds.Item2);
			return new CombineFeed<ValueTuple<T1, T2>>(meta, inputs, Construct.ValueTuple<T1, T2>);
		}
	}
}
