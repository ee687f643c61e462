/*
 * Logs analytics through GoogleAnalyticsService on the immediate scheduler, then reads back the
 * platform tracker's newest hit to check three things: dimension truncation and precedence,
 * whether an event value is present, and first-only performance timing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using LearnEnglish.Business;
using Umbrella.Analytics.GoogleAnalytics;
using Xunit;

namespace Tests.Device
{
	public class AnalyticsTests
	{
		/// <summary>
		/// Picks the single tracker with this id and returns its newest hit. Single throws if no
		/// tracker or several trackers share the id, so each test uses its own id and hits from
		/// different tests never mix.
		/// </summary>
		private static IDictionary<string, string> LastHit(string trackingId)
			=> global::Android.Gms.Analytics.GoogleAnalytics.GetInstance(global::Android.App.Application.Context)
				.Trackers.Single(t => t.TrackingId == trackingId).Hits.Last();

		[Fact]
		public void Event_dimensions_are_cut_to_36_characters_and_global_ones_win()
		{
			// The immediate scheduler runs scheduled work inline, which lets LastHit read the hit
			// as soon as LogEvent returns.
			var service = new GoogleAnalyticsService(ImmediateScheduler.Instance, "UA-dimensions");
			service.AddOrUpdateGlobalDimension(2, "global");

			service.LogEvent("lesson", "open", "label", 5, new Dictionary<int, string> { [1] = new string('x', 50), [2] = "local" });

			var hit = LastHit("UA-dimensions");
			Assert.Equal(new string('x', 36), hit["&cd1"]);
			Assert.Equal("global", hit["&cd2"]);
			Assert.Equal("5", hit["&ev"]);
		}

		[Fact]
		public void A_performance_event_tracked_first_only_is_timed_the_first_time_alone()
		{
			var service = new GoogleAnalyticsService(ImmediateScheduler.Instance, "UA-firstonly");

			Assert.NotNull(service.LogPerformanceEvent("Resolution Changed", "Video", trackFirstOnly: true));
			Assert.Null(service.LogPerformanceEvent("Resolution Changed", "Video", trackFirstOnly: true));
		}

		[Fact]
		public void Event_without_value_is_sent_without_one()
		{
			var service = new GoogleAnalyticsService(ImmediateScheduler.Instance, "UA-novalue");

			service.LogEvent("lesson", "open");

			Assert.False(LastHit("UA-novalue").ContainsKey("&ev"));
		}
	}
}
