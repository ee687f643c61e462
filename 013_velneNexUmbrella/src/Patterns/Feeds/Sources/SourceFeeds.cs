using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Uno;
using velneNex.Umbrella.Concurrency;

namespace velneNex.Umbrella.Patterns.Feeds.Sources
{
	/// <summary>
	/// Base of the feeds which produce their own notifications (they have no parent feed).
	/// </summary>
	public abstract class SourceFeed<T> : FeedBase<T>
	{
		protected SourceFeed(string name, IScheduler scheduler, string fileName, int lineNumber)
			: base(name, ImmutableList<IFeed>.Empty, scheduler ?? Schedulers.Default, fileName, lineNumber)
		{
		}

		protected sealed override IObservable<IFeedNotification<T>> CreateNotifications() => BuildNotifications().Replay(1).RefCount();

		/// <summary>
		/// Builds the notifications of this feed; they are shared by the subscribers.
		/// </summary>
		protected abstract IObservable<IFeedNotification<T>> BuildNotifications();

		/// <summary>
		/// Creates the notifications of this feed.
		/// </summary>
		protected NotificationFactory Notification => new NotificationFactory(this);

		/// <summary>
		/// Creates the notifications of a source feed.
		/// </summary>
		protected sealed class NotificationFactory
		{
			private readonly SourceFeed<T> _feed;

			internal NotificationFactory(SourceFeed<T> feed)
			{
				_feed = feed;
			}

			/// <summary>
			/// The notification of the start of the feed, which has no value yet.
			/// </summary>
			public IFeedNotification<T> CreateInitial(bool isTransient)
				=> new FeedNotification<T>(_feed, null, null, isTransient ? FeedProgress.Indeterminate : FeedProgress.Completed, null);

			/// <summary>
			/// A notification of a value.
			/// </summary>
			public IFeedNotification<T> Create(Option<T> data, bool isTransient, PropagationTracker tracker = null)
				=> new FeedNotification<T>(_feed, data ?? Option.None<T>(), null, isTransient ? FeedProgress.Indeterminate : FeedProgress.Completed, tracker);

			/// <summary>
			/// A notification of an error.
			/// </summary>
			public IFeedNotification<T> CreateError(Exception error, Option<T> data = null, PropagationTracker tracker = null)
				=> new FeedNotification<T>(_feed, data ?? Option.None<T>(), error, FeedProgress.Completed, tracker);
		}
	}

	/// <summary>
	/// Feeds of a constant value.
	/// </summary>
	public static class ConstantFeed
	{
		private static readonly ConcurrentDictionary<(object, IScheduler), IFeed> _cache = new ConcurrentDictionary<(object, IScheduler), IFeed>();

		/// <summary>
		/// Creates a feed which has always the given value.
		/// </summary>
		public static Feed<T> Create<T>(T value, IScheduler scheduler = null, string fileName = null, int lineNumber = 0)
			=> new ConstantFeed<T>(Option.Some(value), scheduler, fileName, lineNumber);

		/// <summary>
		/// Gets the feed of the given value, the same instance for the same value and scheduler.
		/// </summary>
		public static Feed<T> GetOrCreate<T>(T value, IScheduler scheduler = null, string fileName = null, int lineNumber = 0)
		{
			if (value == null)
			{
				return Create(value, scheduler, fileName, lineNumber);
			}
			return (Feed<T>)_cache.GetOrAdd((value, scheduler), _ => Create(value, scheduler, fileName, lineNumber));
		}
	}

	internal sealed class ConstantFeed<T> : SourceFeed<T>
	{
		private readonly Option<T> _value;

		public ConstantFeed(Option<T> value, IScheduler scheduler, string fileName, int lineNumber)
			: base("Constant(" + value + ")", scheduler, fileName, lineNumber)
		{
			_value = value;
		}

		protected override IObservable<IFeedNotification<T>> BuildNotifications()
			=> Observable.Return<IFeedNotification<T>>(new FeedNotification<T>(this, _value, null, FeedProgress.Completed, null)).Concat(Observable.Never<IFeedNotification<T>>());
	}
}
