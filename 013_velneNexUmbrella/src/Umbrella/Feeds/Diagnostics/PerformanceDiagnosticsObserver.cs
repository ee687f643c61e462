/*
 * Tracks, per feed id, the last notification and whether the feed is subscribed, and publishes the
 * count of subscribed feeds with indeterminate progress to Performance counters. Each subscription
 * start, stop or notification report rebuilds that feed's PerformanceInfo from the previous entry
 * plus the new fact, stores it in an immutable dictionary, then recounts. Lazy property feeds and
 * other feeds are counted under separate counter names.
 */
#nullable enable

using System;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.States;
using velneNex.Umbrella.Services.Diagnostics;

namespace Umbrella.Feeds.Diagnostics
{
	public class PerformanceDiagnosticsObserver : IFeedsDiagnosticsObserver
	{
		/// <summary>
		/// Replaced as a whole on each update rather than mutated, so the recount in
		/// UpdatePerformanceCounters enumerates a fixed snapshot.
		/// </summary>
		ImmutableDictionary<long, PerformanceInfo> _feedsInfoById;

		public class PerformanceInfo
		{
			private readonly long _id;
			private readonly string _name;

			public IFeedNotification? Notification { get; }

			public bool IsSubscribedTo { get; }

			public bool IsLazyFeed { get; }

			/// <summary>
			/// Derived from the stored notification; an entry with no notification yet is never
			/// transient.
			/// </summary>
			public bool IsTransient
				=> Notification?.Progress == FeedProgress.Indeterminate;

			public PerformanceInfo(IFeed feed, IFeedNotification? notification, bool isSubscribedTo)
			{
				var diagnostics = (IFeedDiagnostics)feed;
				_id = diagnostics.Id;
				_name = feed.Name!;
				IsLazyFeed = feed is ILazyFeedPropertyValue;

				Notification = notification;
				IsSubscribedTo = isSubscribedTo;
			}
		}

		private static PerformanceDiagnosticsObserver? _instance;

		public PerformanceDiagnosticsObserver()
		{
			_feedsInfoById = ImmutableDictionary<long, PerformanceInfo>.Empty;
		}

		public static PerformanceDiagnosticsObserver Instance
		{
			get
			{
				Init();

				return _instance!;
			}
		}

		public static void Init()
		{
			if (_instance != null)
				return;

			// Only the first instance to land is kept; a thread that loses the race builds an
			// extra observer that is dropped.
			Interlocked.CompareExchange(ref _instance, new PerformanceDiagnosticsObserver(), null);
		}

		public void ReportSubscriptionStart(IFeed feed, (long traceId, int before) info)
		{
			var traceId = ((IFeedDiagnostics)feed).Id;

			TryUpdateFeedInfo(feed, v => new PerformanceInfo(feed, v?.Notification, isSubscribedTo: true));

			// We count lazy feeds separately from others which are transient (but which are provided by one lazy feed)

			if (feed is ILazyFeedPropertyValue)
				Performance.Increment("Feeds.SubscriptionsStart");
			else
				Performance.Increment("Feeds.InnerSubscriptionsStart");

			UpdatePerformanceCounters();
		}

		public void ReportSubscriptionStop(IFeed feed, (long traceId, int before) info)
		{
			var traceId = ((IFeedDiagnostics)feed).Id;

			// The feed stays marked subscribed while info.before is positive: 1 keeps it true, 0
			// clears it.
			TryUpdateFeedInfo(feed, v => new PerformanceInfo(feed, v?.Notification, isSubscribedTo: info.before > 0));

			// We count lazy feeds separately from others which are transient (but which are provided by one lazy feed)

			if (feed is ILazyFeedPropertyValue)
				Performance.Increment("Feeds.SubscriptionsStop");
			else
				Performance.Increment("Feeds.InnerSubscriptionsStop");

			UpdatePerformanceCounters();
		}

		public void ReportNotification(IFeed feed, (long traceId, long index, IFeedNotification value) value)
		{
			var traceId = ((IFeedDiagnostics)feed).Id;

			// Keeps the previous subscription flag, defaulting to false when the feed has no entry
			// yet.
			TryUpdateFeedInfo(feed, v => new PerformanceInfo(feed, value.value, v?.IsSubscribedTo ?? false));

			UpdatePerformanceCounters();
		}

		private bool TryUpdateFeedInfo(IFeed feed, Func<PerformanceInfo?, PerformanceInfo?> update)
		{
			var feedId = ((IFeedDiagnostics)feed).Id;

			// The lambda's second argument is forwarded as the previous entry, so each report
			// rebuilds from it.
			Transactional.UpdateItem(ref _feedsInfoById, feedId, (_, v) => update(v));

			return true;
		}

		void UpdatePerformanceCounters()
		{
			// Scans every entry on each report. Example: three subscribed transient entries, one
			// of them lazy, set Feeds.Transients to 1 and Feeds.InnerTransients to 2.
			var feeds = _feedsInfoById.Select(f => f.Value).Where(f => f.IsTransient && f.IsSubscribedTo).ToArray();
			var lazyFeeds = feeds.Count(f => f.IsLazyFeed);

			Performance.SetCount("Feeds.Transients", lazyFeeds);
			Performance.SetCount("Feeds.InnerTransients", feeds.Length - lazyFeeds);
		}

		public void ReportNewFeed(IFeed feed)
		{
		}

		public void ReportProperty(ILazyFeedProperty property, ILazyFeedPropertyValue proxy)
		{
		}

		public void ReportPropertyMaterialized<T>(ILazyFeedProperty property, T value, Exception? error)
		{
		}

		public void ReportNewState(IState state)
		{
		}

		public void ReportNewTransactionInstance(PropagationTracker tracker)
		{
		}

		public void RemoveDynamicDependency(long dependencyId)
		{
		}

		public void ReportDynamicDependency(long dependencyId, IProgressReporter child, IFeed parent)
		{
		}
	}
}
