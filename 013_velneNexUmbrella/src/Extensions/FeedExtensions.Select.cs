using System;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Operators;
using Umbrella.Feeds;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// Lets a two-argument lambda take the place of one that accepts a tuple.
	/// </summary>
	public static class FeedExtensions_Select_2
	{
		/// <summary>
		/// Transforms a feed of tuple of 2 items into another feed.
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="feed"></param>
		/// <param name="selector"></param>
		/// <param name="name"></param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		/// <returns></returns>
		public static Feed<TResult> Select<T1, T2, TResult>(
			this Feed<(T1, T2)> feed,
			Func<T1, T2, TResult> selector,
			[CallerMemberName] string name = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = default
		)
		{
			// Static building makes a new feed on every call, so equal selectors are not shared.
			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				return SelectFeed<TResult>.Create(FeedMetadata.Capture(fileName, lineNumber, nameof(Select)),
					feed, t => selector(t.Item1, t.Item2));
			}

			// Legacy building caches by selector instance, so passing the same delegate again
			// returns the same feed.
			return feed.Related.GetOrAdd(
				selector,
				() => new LegacySelectFeed<(T1, T2), TResult>(feed, t => selector(t.Item1, t.Item2), fileName, lineNumber))
				.Named(name, fileName, lineNumber);
		}
	}
}
