// Stand-in for the Play services analytics binding (Android.Gms.Analytics): hits are built as the measurement
// protocol's parameter maps and kept by the tracker instead of being sent (there is no analytics service here).
using System.Collections.Generic;
using Android.Content;

namespace Android.Gms.Analytics
{
	public class GoogleAnalytics : Java.Lang.Object
	{
		static readonly GoogleAnalytics _instance = new GoogleAnalytics();
		readonly List<Tracker> _trackers = new List<Tracker>();

		GoogleAnalytics()
		{
		}

		public static GoogleAnalytics GetInstance(Context context) => _instance;

		public int LocalDispatchPeriod { get; private set; } = 1800;

		/// <summary>
		/// The period is only stored here; nothing is ever dispatched on it.
		/// </summary>
		public void SetLocalDispatchPeriod(int dispatchPeriodInSeconds) => LocalDispatchPeriod = dispatchPeriodInSeconds;

		/// <summary>The trackers made so far, kept as the service keeps them for dispatch.</summary>
		internal IReadOnlyList<Tracker> Trackers
		{
			get
			{
				lock (_trackers)
				{
					return _trackers.ToArray();
				}
			}
		}

		public Tracker NewTracker(string trackingId)
		{
			var tracker = new Tracker(trackingId);
			lock (_trackers)
			{
				_trackers.Add(tracker);
			}
			return tracker;
		}
	}

	public class Tracker : Java.Lang.Object
	{
		readonly Dictionary<string, string> _values = new Dictionary<string, string>();
		readonly List<IDictionary<string, string>> _hits = new List<IDictionary<string, string>>();

		internal Tracker(string trackingId)
		{
			TrackingId = trackingId;
			_values["&tid"] = trackingId;
		}

		internal string TrackingId { get; }

		/// <summary>The hits this tracker was given, each with the tracker's own values (tracking id, screen name).</summary>
		internal IReadOnlyList<IDictionary<string, string>> Hits
		{
			get
			{
				lock (_hits)
				{
					return _hits.ToArray();
				}
			}
		}

		public bool IsExceptionReportingEnabled { get; private set; }

		public bool IsAutoActivityTrackingEnabled { get; private set; }

		public bool IsAdvertisingIdCollectionEnabled { get; private set; }

		public void EnableExceptionReporting(bool enable) => IsExceptionReportingEnabled = enable;

		public void EnableAutoActivityTracking(bool enabled) => IsAutoActivityTrackingEnabled = enabled;

		public void EnableAdvertisingIdCollection(bool enabled) => IsAdvertisingIdCollectionEnabled = enabled;

		public void SetScreenName(string screenName)
		{
			lock (_hits)
			{
				_values["&cd"] = screenName;
			}
		}

		public void Send(IDictionary<string, string> parameters)
		{
			lock (_hits)
			{
				// A hit holds only the tracker's tracking id and screen name, overlaid by the
				// builder's parameters, which win on a clash; the real tracker adds more fields,
				// such as the client id.
				var hit = new Dictionary<string, string>(_values);
				foreach (var pair in parameters)
				{
					hit[pair.Key] = pair.Value;
				}
				_hits.Add(hit);
			}
		}
	}
}

namespace Android.Gms.Analytics.HitBuilders
{
	public class HitBuilder : Java.Lang.Object
	{
		protected readonly Dictionary<string, string> Values = new Dictionary<string, string>();

		internal HitBuilder(string hitType)
		{
			Values["&t"] = hitType;
		}

		public HitBuilder SetCustomDimension(int index, string dimension)
		{
			Values["&cd" + index] = dimension;
			return this;
		}

		public IDictionary<string, string> Build() => new Dictionary<string, string>(Values);
	}

	public class EventBuilder : HitBuilder
	{
		public EventBuilder()
			: base("event")
		{
		}

		public EventBuilder SetCategory(string category) { Values["&ec"] = category; return this; }
		public EventBuilder SetAction(string action) { Values["&ea"] = action; return this; }
		public EventBuilder SetLabel(string label) { Values["&el"] = label; return this; }
		public EventBuilder SetValue(long value) { Values["&ev"] = value.ToString(System.Globalization.CultureInfo.InvariantCulture); return this; }
	}

	public class ScreenViewBuilder : HitBuilder
	{
		public ScreenViewBuilder()
			: base("screenview")
		{
		}
	}

	public class TimingBuilder : HitBuilder
	{
		public TimingBuilder()
			: base("timing")
		{
		}

		public TimingBuilder SetCategory(string category) { Values["&utc"] = category; return this; }
		public TimingBuilder SetVariable(string variable) { Values["&utv"] = variable; return this; }
		public TimingBuilder SetLabel(string label) { Values["&utl"] = label; return this; }
		public TimingBuilder SetValue(long value) { Values["&utt"] = value.ToString(System.Globalization.CultureInfo.InvariantCulture); return this; }
	}
}
