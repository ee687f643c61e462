/*
 * Sends Google Analytics hits on Android through one Tracker that the constructor sets up. Each
 * public Log method writes a debug line at once, then schedules the work on the background
 * scheduler. There an Inner method fills a hit builder, and BuildDimensions adds the per-call and
 * global custom dimensions, each cut to 36 characters, before the tracker sends the hit. Errors in
 * the scheduled work are caught and logged, so callers never see them. Global dimensions are
 * shared state read by every later hit.
 */
using Android.App;
using GoogleAnalyticsAnalytics = Android.Gms.Analytics.GoogleAnalytics;
using Android.Gms.Analytics.HitBuilders;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using Uno.Extensions;
using Uno.Logging;

namespace Umbrella.Analytics.GoogleAnalytics
{
	public class GoogleAnalyticsService : IGoogleAnalyticsService
	{
		/// <summary>
		/// Created once in the constructor and used for every hit; it also keeps the last screen
		/// name set by InnerLogNavigation.
		/// </summary>
		private readonly Android.Gms.Analytics.Tracker _tracker;
		private readonly IScheduler _backgroundScheduler;
		/// <summary>
		/// Custom dimensions added to every hit after the per-call ones, keyed by dimension index.
		/// </summary>
		private Dictionary<int, string> _globalDimensions = new Dictionary<int, string>();
		/// <summary>
		/// Optional; when null or when it returns null, screen names are sent unchanged.
		/// </summary>
		private Func<string, string> _screenNameNormalizer;

		public GoogleAnalyticsService(
			IScheduler backgroundScheduler,
			string trackingId,
			bool trackUncaughtExceptions = true,
			bool allowDemographyTracking = false,
			Func<string, string> screenNameNormalizer = null,
			TimeSpan? autoDispatchPeriod = null)
		{
			// The cast below drops fractions of a second, so 90.7 seconds becomes a 90-second
			// dispatch period.
			autoDispatchPeriod = autoDispatchPeriod ?? TimeSpan.FromMinutes(2);
			_backgroundScheduler = backgroundScheduler;

			var analytics = GoogleAnalyticsAnalytics.GetInstance(Application.Context);
			analytics.SetLocalDispatchPeriod((int)autoDispatchPeriod.Value.TotalSeconds); // Will automatically dispatch in bulk every 2 minutes by default
			_tracker = analytics.NewTracker(trackingId);
			_tracker.EnableExceptionReporting(trackUncaughtExceptions);
			// Automatic activity tracking is off, so screen views come only from LogNavigation.
			_tracker.EnableAutoActivityTracking(false);
			_tracker.EnableAdvertisingIdCollection(allowDemographyTracking);
			_screenNameNormalizer = screenNameNormalizer;
		}

		/// <summary>
		/// Logs an event such as clicks or system requests
		/// </summary>
		/// <param name="category"> Event Category</param>
		/// <param name="action">Event Action</param>
		/// <param name="label">Label event</param>
		/// <param name="value">The value assigned to the event</param>
		/// <param name="dimensions">The dictionary containing all optional parameters defined for this event.</param>
		public void LogEvent(string category, string action, string label = null, long? value = null, Dictionary<int, string> dimensions = null)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Logging event (category: '{category}', action: '{action}', label: '{label}', value: '{value}', dimensions' size'{dimensions?.Safe().Count()}').");
			}

			// The hit is built and sent later on the background scheduler, so this method returns
			// before anything is sent.
			Scheduler.Schedule(_backgroundScheduler, () =>
				 {
					 try
					 {
						 InnerLogEvent(category, action, label, value, dimensions);

						 if (this.Log().IsEnabled(LogLevel.Information))
						 {
							 this.Log().Info($"Event logged (category: '{category}', action: '{action}', label: '{label}', value: '{value}', dimensions' size'{dimensions?.Safe().Count()}').");
						 }
					 }
					 catch (Exception e)
					 {
						 if (this.Log().IsEnabled(LogLevel.Error))
						 {
							 this.Log().Error($"Error while trying to log event: '{e.Message}'.", e);
						 }
					 }
				 });
		}

		/// <summary>
		/// Log Analytics screen viewer.
		/// </summary>
		/// <param name="screenName">Name Page or Screen</param>
		/// <param name="dimensions">The dictionary containing all optional parameters defined for this event.</param>
		public void LogNavigation(string screenName, Dictionary<int, string> dimensions = null)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Logging navigation (screenName: '{screenName}', dimensions' size: '{dimensions?.Safe().Count()})'.");
			}

			Scheduler.Schedule(_backgroundScheduler, () =>
				{
					try
					{
						// Runs inside the scheduled work, so the normalizer is called on the
						// background scheduler and not on the caller's thread.
						screenName = _screenNameNormalizer?.Invoke(screenName) ?? screenName;

						InnerLogNavigation(screenName, dimensions);

						if (this.Log().IsEnabled(LogLevel.Information))
						{
							this.Log().Info($"Navigation logged (screenName: '{screenName}', dimensions' size: '{dimensions?.Safe().Count()}').");
						}
					}
					catch (Exception e)
					{
						if (this.Log().IsEnabled(LogLevel.Error))
						{
							this.Log().Error($"Error while trying to log navigation: '{e.Message}'", e);
						}
					}
				});
		}

		/// <summary>
		/// Logs the specified event.
		/// Mostly used to measure the perforamnce of a feature by the time required to execute it
		/// </summary>
		/// <param name="eventName">The unique identifier of the event</param>
		/// <param name="category">The category or Screen details</param>
		/// <param name="action">A specification of the action performed</param>
		/// <param name="value">The value assigned to the event for this action</param>
		/// <param name="dimensions">The dictionary containing all optional parameters defined for this event.</param>
		public void LogPerformance(string eventName, string category, string action, long value, Dictionary<int, string> dimensions = null)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Logging performance (eventName: '{eventName}', category: '{category}', action: '{action}', value: '{value}', dimenions' size: '{dimensions?.Safe().Count()}').");
			}

			Scheduler.Schedule(_backgroundScheduler, () =>
				{
					try
					{
						InnerLogPerformance(eventName, category, action, value, dimensions);

						if (this.Log().IsEnabled(LogLevel.Information))
						{
							this.Log().Info($"Performance logged (eventName: '{eventName}', category: '{category}', action: '{action}', value: '{value}', dimenions' size: '{dimensions?.Safe().Count()}').");
						}
					}
					catch (Exception e)
					{
						if (this.Log().IsEnabled(LogLevel.Error))
						{
							this.Log().Error($"Error while trying to log performance: '{e.Message}'", e);
						}
					}
				});
		}

		public void AddOrUpdateGlobalDimension(int key, string value)
		{
			// Removing first lets Add succeed when the key already exists, so a second call with
			// the same key replaces the value.
			RemoveGlobalDimension(key);

			_globalDimensions.Add(key, value);
		}

		public void RemoveGlobalDimension(int key)
		{
			if (_globalDimensions.ContainsKey(key))
			{
				_globalDimensions.Remove(key);
			}
		}


		/// <summary>
		/// A null label still goes to SetLabel, and the value is set only when given.
		/// </summary>
		private void InnerLogEvent(string category, string action, string label, long? value = null, Dictionary<int, string> dimensions = null)
		{
			var parameters = new EventBuilder();

			BuildDimensions(dimensions, parameters);

			parameters
				.SetCategory(category)
				.SetAction(action)
				.SetLabel(label);

			if (value != null)
			{
				parameters.SetValue((long)value);
			}

			_tracker.Send(parameters.Build());
		}

		private void InnerLogNavigation(string screenName, Dictionary<int, string> dimensions = null)
		{
			// The screen name is set on the tracker itself, so it stays in place for hits sent
			// after this one.
			_tracker.SetScreenName(screenName);

			var parameters = new ScreenViewBuilder();

			BuildDimensions(dimensions, parameters);

			_tracker.Send(parameters.Build());
		}

		private void InnerLogPerformance(string category, string name, string label, long value, Dictionary<int, string> dimensions = null)
		{
			var parameters = new TimingBuilder();

			BuildDimensions(dimensions, parameters);

			parameters
				.SetCategory(category)
				.SetVariable(name)
				.SetLabel(label)
				.SetValue(value);

			_tracker.Send(parameters.Build());
		}

		/// <summary>
		/// Per-call dimensions are set first and global ones after. When both have the same index,
		/// the global value is the one written last.
		/// </summary>
		private void BuildDimensions(Dictionary<int, string> parameters, HitBuilder builder)
		{
			if (parameters != null && parameters.Count > 0)
			{
				foreach (var item in parameters)
				{
					builder.SetCustomDimension(item.Key, TruncateValue(item.Value));
				}
			}

			if (_globalDimensions != null && _globalDimensions.Count > 0)
			{
				foreach (var item in _globalDimensions)
				{
					builder.SetCustomDimension(item.Key, TruncateValue(item.Value));
				}
			}
		}

		/// <summary>
		/// Values longer than 36 characters keep only their first 36, so a 40-character value loses
		/// its last 4. Null, empty and whitespace values are returned unchanged.
		/// </summary>
		private string TruncateValue(string value)
		{
			if (!string.IsNullOrWhiteSpace(value) && value.Length > 36)
			{
				value = value.Substring(0, 36);
			}
			return value;
		}
	}
}
