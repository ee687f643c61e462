using System.Collections.Generic;
using System.Reactive.Concurrency;
using Umbrella.Analytics.GoogleAnalytics;
using static velneNex.Umbrella.Concurrency.Schedulers;

// ReSharper disable once CheckNamespace
namespace LearnEnglish.Business
{
	/// <summary>
	/// Helpers for starting timed analytics events.
	/// </summary>
	public static class GoogleAnalyticsServiceExtensions
	{
		private static readonly HashSet<(string eventName, string category)> _tracked = new HashSet<(string eventName, string category)>();

		/// <summary>
		/// With trackFirstOnly, returns null when an event of that name and category was already started once, so callers must handle a null event.
		/// </summary>
		public static AnalyticPerformanceEvent LogPerformanceEvent(
			this IGoogleAnalyticsService service,
			string eventName, string category, string label = null, IScheduler scheduler = null, bool trackFirstOnly = false)
		{
			if (trackFirstOnly)
				lock (_tracked)
					if (!_tracked.Add((eventName, category)))
						return null;
			
			// With no scheduler given, the event is timed on the default scheduler.
			if (scheduler == null)
				scheduler = Default;
			
			return new AnalyticPerformanceEvent(scheduler, service, eventName, category, label);
		}
	}
}
