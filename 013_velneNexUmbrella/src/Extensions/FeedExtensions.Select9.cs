/*
 * Turns a feed of nine-value tuples into a feed of TResult by unpacking each tuple into a
 * nine-argument selector. A global flag picks the path: static building creates a new select feed
 * on each call, while the legacy path caches one per selector in the source feed's Related store.
 */
using System;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Operators;
using Umbrella.Feeds;

namespace velneNex.Umbrella.Extensions
{
	public static class FeedExtensions_Select_9
	{
		/// <summary>
		/// Transforms a feed of tuple of 9 items into another feed.
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="feed"></param>
		/// <param name="selector"></param>
		/// <param name="name"></param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		/// <returns></returns>
		public static Feed<TResult> Select<T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult>(
			this Feed<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>> feed,
			Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult> selector,
			[CallerMemberName] string name = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = default
		)
		{
			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				// A ValueTuple holds only seven items directly, so the eighth and ninth values are
				// read from the nested pair in Rest.
				return SelectFeed<TResult>.Create(FeedMetadata.Capture(fileName, lineNumber, nameof(Select)),
					feed, t => selector(t.Item1, t.Item2, t.Item3, t.Item4, t.Item5, t.Item6, t.Item7, t.Rest.Item1, t.Rest.Item2));
			}

			// Passing the same selector instance again returns the cached feed instead of building
			// a second one.
			return feed.Related.GetOrAdd(
				selector,
				() => new LegacySelectFeed<ValueTuple<T1, T2, T3, T4, T5, T6, T7, (T8, T9)>, TResult>(feed, t => selector(t.Item1, t.Item2, t.Item3, t.Item4, t.Item5, t.Item6, t.Item7, t.Rest.Item1, t.Rest.Item2), fileName, lineNumber))
				.Named(name, fileName, lineNumber);
		}
	}
}
