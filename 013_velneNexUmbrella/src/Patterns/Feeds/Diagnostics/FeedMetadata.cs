using System;
using System.Reactive.Concurrency;
using System.Threading;
using velneNex.Umbrella.Patterns.Feeds.Building;

namespace velneNex.Umbrella.Patterns.Feeds.Diagnostics
{
	/// <summary>
	/// Where and by which operator a feed was built, and the feed property being materialized at that time.
	/// </summary>
	public sealed class FeedMetadata
	{
		private FeedMetadata(string name, string fileName, int lineNumber, FeedPropertyInfo property)
		{
			Name = name;
			FileName = fileName;
			LineNumber = lineNumber;
			Property = property;
		}

		public string Name { get; }

		public string FileName { get; }

		public int LineNumber { get; }

		/// <summary>
		/// The feed property being built (or a dynamic one when the feed is built outside of any property).
		/// </summary>
		public FeedPropertyInfo Property { get; }

		/// <summary>
		/// Captures the call site of an operator, within the current feed property.
		/// </summary>
		public static FeedMetadata Capture(string fileName, int lineNumber, string operatorName)
			=> new FeedMetadata(operatorName, fileName, lineNumber, FeedPropertyInfo.FindCurrent() ?? FeedPropertyInfo.CreateDynamic(operatorName, fileName, lineNumber, null));

		/// <summary>
		/// Captures the call site of an operator; outside of a feed property (or when a scheduler is forced) a dynamic property is used.
		/// </summary>
		public static FeedMetadata CaptureOrDynamic(string fileName, int lineNumber, IScheduler scheduler, string operatorName)
		{
			var current = FeedPropertyInfo.FindCurrent();
			if (current == null || (scheduler != null && current.Scheduler != scheduler))
			{
				current = FeedPropertyInfo.CreateDynamic(operatorName, fileName, lineNumber, scheduler);
			}
			return new FeedMetadata(operatorName, fileName, lineNumber, current);
		}

		/// <summary>
		/// Metadata of a feed built by the legacy (cached) building.
		/// </summary>
		public static FeedMetadata CreateForLegacyBuilding(string name, string fileName, int lineNumber, IScheduler scheduler)
			=> new FeedMetadata(name, fileName, lineNumber, FeedPropertyInfo.CreateDynamic(name, fileName, lineNumber, scheduler ?? FeedPropertyInfo.FindCurrent()?.Scheduler));

		public override string ToString() => $"{Name} ({FileName}@{LineNumber})";
	}
}

namespace Umbrella.Feeds.Diagnostics
{
	using System.Threading;
	using velneNex.Umbrella.Patterns.Feeds;

	/// <summary>
	/// The diagnostics of the feeds: dependencies between feeds, and the notifications raised (logged at trace level).
	/// </summary>
	public static class FeedsDiagnostics
	{
		private static long _nextDependency;

		/// <summary>
		/// Set to true to log each notification raised by the feeds.
		/// </summary>
		public static bool IsTraceEnabled { get; set; }

		internal static void ReportNewFeed(IFeed feed)
		{
		}

		internal static long ReportDynamicDependency(IProgressReporter child, IFeed parent)
			=> Interlocked.Increment(ref _nextDependency);

		internal static void RemoveDynamicDependency(long dependencyId)
		{
		}

		internal static IObservable<IFeedNotification<T>> Decorate<T>(IFeed feed, IObservable<IFeedNotification<T>> notifications)
		{
			if (!IsTraceEnabled)
			{
				return notifications;
			}
			return System.Reactive.Linq.Observable.Do(notifications, n => System.Diagnostics.Trace.WriteLine("[Feeds] " + n));
		}
	}
}
