/*
 * Contract for sending analytics events, screen views and timings, each with optional custom
 * dimensions keyed by index, and for managing global dimensions added to every hit.
 */
using System.Collections.Generic;

namespace Umbrella.Analytics.GoogleAnalytics
{
	public interface IGoogleAnalyticsService
	{
		void LogEvent(string category, string action, string label = null, long? value= null, Dictionary<int, string> dimensions = null);
		void LogNavigation(string screenName, Dictionary<int, string> dimensions = null);
		void LogPerformance(string eventName, string category, string action, long value, Dictionary<int, string> dimensions = null);
		void AddOrUpdateGlobalDimension(int key, string value);
		void RemoveGlobalDimension(int key);

	}
}
