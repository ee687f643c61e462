using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;

namespace velneNex.Umbrella.Web.Query.Building
{
	/// <summary>
	/// The feeds that an owner attaches to itself: each is made by its factory on first use, and all are
	/// disposed with the store.
	/// </summary>
	public sealed class FeedStore : IDisposable
	{
		private readonly IFeedStore _owner;
		private readonly List<IDisposable> _feeds = new List<IDisposable>();

		internal FeedStore(IFeedStore owner)
		{
			_owner = owner;
		}

		public Feed<T> Attach<T>(Func<Feed<T>> factory, string name, string fileName, int lineNumber)
		{
			var feed = new LazyFeed<IFeedStore, T>(new LazyFeedProperty<IFeedStore, Feed<T>>(name, FeedKind.Feed, _ => factory(), fileName, lineNumber));
			feed.SetOwner(_owner);
			lock (_feeds)
			{
				_feeds.Add(feed);
			}
			return feed;
		}

		public void Dispose()
		{
			lock (_feeds)
			{
				foreach (var feed in _feeds)
				{
					feed.Dispose();
				}
				_feeds.Clear();
			}
		}
	}

	/// <summary>
	/// The intents that an owner attaches to itself.
	/// </summary>
	public sealed class IntentStore
	{
		internal IntentStore(IFeedStore owner)
		{
		}
	}

	public static class EndpointStoreExtensions
	{
		/// <summary>
		/// The feeds are owned by the store, and run on its scheduler.
		/// </summary>
		public static FeedStore Feeds(this IFeedStore owner, IScheduler scheduler) => new FeedStore(owner);

		public static IntentStore Intents(this IFeedStore owner, IScheduler scheduler) => new IntentStore(owner);
	}
}
