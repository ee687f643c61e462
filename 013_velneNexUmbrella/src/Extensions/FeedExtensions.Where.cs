using System;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Operators;
using Umbrella.Feeds;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// Filters a pair feed with a two-argument predicate, keeping the tuple shape unchanged.
	/// </summary>
	public static class FeedExtensions_Where_2
	{

		/// <summary>
		/// Filters elements of a given feed according to a given predicate function.
		/// </summary>
		/// <typeparam name="T1">Type of the elemeents at the tail of the feed</typeparam>
		/// <typeparam name="T2">Type of the elemeents at the head of the feed</typeparam>
		/// <param name="feed">Feed to filter</param>
		/// <param name="predicate">Function to test each element.</param>
		/// <param name="name"></param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		/// <returns>Feed that contains elements from the inputs feed that satisfy the given condition.</returns>
		public static Feed<(T1, T2)> Where<T1, T2>(
			this Feed<(T1, T2)> feed,
			Func<T1, T2, bool> predicate,
			[CallerMemberName] string name = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = default
		)
		{
			// Static building creates a new WhereFeed each time it is called.
			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				return new WhereFeed<(T1, T2)>(FeedMetadata.Capture(fileName, lineNumber, nameof(Where)), feed, t => predicate(t.Item1, t.Item2)
				);
			}

			// Legacy building reuses one filtered feed for each predicate instance.
			return feed.Related.GetOrAdd(
				predicate,
				() => new LegacyWhereFeed<(T1, T2)>(feed, t => predicate(t.Item1, t.Item2), fileName, lineNumber))
				.Named(name, fileName, lineNumber);
		}
	}
}
