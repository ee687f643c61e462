using System;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Operators;
using Umbrella.Feeds;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// Same pattern as the two-item Select, adjusted for three-item tuples.
	/// </summary>
	public static class FeedExtensions_Select_3
	{
		/// <summary>
		/// Transforms a feed of tuple of 3 items into another feed.
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="feed"></param>
		/// <param name="selector"></param>
		/// <param name="name"></param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		/// <returns></returns>
		public static Feed<TResult> Select<T1, T2, T3, TResult>(
			this Feed<(T1, T2, T3)> feed,
			Func<T1, T2, T3, TResult> selector,
			[CallerMemberName] string name = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = default
		)
		{
			// Static building gives a new SelectFeed on each call, with no caching.
			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				return SelectFeed<TResult>.Create(FeedMetadata.Capture(fileName, lineNumber, nameof(Select)),
					feed, t => selector(t.Item1, t.Item2, t.Item3));
			}

			// Caching is keyed on the selector delegate, so a new lambda each time yields a new
			// cached feed.
			return feed.Related.GetOrAdd(
				selector,
				() => new LegacySelectFeed<(T1, T2, T3), TResult>(feed, t => selector(t.Item1, t.Item2, t.Item3), fileName, lineNumber))
				.Named(name, fileName, lineNumber);
		}
	}
}
