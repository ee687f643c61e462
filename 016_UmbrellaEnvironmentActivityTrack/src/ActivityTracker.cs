/*
 * Keeps track of which Android activity is current by registering lifecycle callbacks on the
 * application and republishing each event through Rx subjects. The nested Handler receives each
 * callback and forwards it to the matching Push method, which emits on a subject and logs.
 * Created, started and resumed events also go through SetAsCurrent, which feeds the weak-reference
 * stream that GetCurrent and GetAndObserveCurrentActivity read from.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Reactive.Threading.Tasks;
using Android.App;
using velneNex.Umbrella.Extensions;
using Android.OS;
using velneNex.Umbrella.Observables;
using System.Reactive.Concurrency;
using Uno.Extensions;
using Uno.Logging;

namespace Umbrella.Environment.ActivityTracker
{
	public class ActivityTracker : IActivityTracker, IActivityTrackerSink, IDisposable
	{
		/// <summary>
		/// Last activity pushed to _current, held weakly so tracking does not keep a finished
		/// activity alive; SetAsCurrent compares against its target.
		/// </summary>
		private System.WeakReference<Activity> _currentValue;
		private readonly ISubject<WeakReference<Activity>> _current;
		private readonly ISubject<(Activity activity, Bundle bundle)> _created;
		private readonly ISubject<(Activity activity, Bundle bundle)> _saveInstanceState;
		private readonly ISubject<Activity> _start;
		private readonly ISubject<Activity> _pause;
		private readonly ISubject<Activity> _resume;
		private readonly ISubject<Activity> _stop;
		private readonly ISubject<Activity> _restart;
		private readonly ISubject<Activity> _destroyed;

		private readonly CompositeDisposable _disposables = new CompositeDisposable();
		private readonly Application _application;

		private readonly Handler _handler;


		public ActivityTracker(IScheduler processScheduler, Application application, Activity currentActivity = null)
		{
			_application = application;
			// Only the current-activity stream is built on the process scheduler; the lifecycle
			// subjects are plain Subjects, so a subscriber sees only events raised after it
			// subscribes.
			_current = new ReplayOneSubject<WeakReference<Activity>>(processScheduler, ReplayOneSubjectMode.ReplayOldItemOnScheduler);
			_created = new Subject<(Activity activity, Bundle bundle)>();
			_saveInstanceState = new Subject<(Activity activity, Bundle bundle)>();
			_start = new Subject<Activity>();
			_pause = new Subject<Activity>();
			_resume = new Subject<Activity>();
			_stop = new Subject<Activity>();
			_restart = new Subject<Activity>();
			_destroyed = new Subject<Activity>();
			// The handler is kept in a field so Dispose can unregister the same instance.
			_application.RegisterActivityLifecycleCallbacks(_handler = new Handler(this));

			// Seeds the current stream when the tracker is built after an activity exists, since
			// that activity's earlier callbacks came before registration.
			if (currentActivity != null)
			{
				SetAsCurrent(currentActivity);
			}
		}

		System.Threading.Tasks.Task<Activity> IActivityTracker.GetCurrent(System.Threading.CancellationToken ct)
		{
			// Resolves with the first value of the mapped stream after Trim; ct is passed to
			// FirstAsync to cancel the wait.
			return
				_current
					.Select(weak =>
					{
						// If the activity has been collected, TryGetTarget leaves null, which is
						// passed on to Trim.
						weak.TryGetTarget(out var a);
						return a;
					})
					.Trim()
					.FirstAsync(ct)
				;
		}

		IObservable<Activity> IActivityTracker.GetAndObserveCurrentActivity()
		{
			return 
				_current
					.Select(weak =>
					{
						weak.TryGetTarget(out var a);
						return a;
					})
					.Trim();
		}

		IObservable<Activity> IActivityTracker.ObservePause()
		{
			return _pause;
		}

		/// <summary>
		/// Created, start and resume mark the activity current; pause, stop, destroy and save do
		/// not, so a paused activity stays current until another is pushed.
		/// </summary>
		public void PushCreated(Activity activity, Bundle savedState)
		{
			_created.OnNext((activity, savedState));
			SetAsCurrent(activity);
			this.Log().DebugFormat("Activity Created: {0}" , activity.LocalClassName);
		}

		public void PushSaveInstanceState(Activity activity, Bundle outState)
		{
			_saveInstanceState.OnNext((activity, outState));
			this.Log().DebugFormat("Activity Saved: {0}" , activity.LocalClassName);
		}

		public void PushStart(Activity activity)
		{
			_start.OnNext(activity);
			SetAsCurrent(activity);
			this.Log().DebugFormat("Activity Start: {0}" , activity.LocalClassName);
		}

		public void PushPause(Activity activity)
		{
			_pause.OnNext(activity);
			this.Log().DebugFormat("Activity Pause: {0}" , activity.LocalClassName);
		}

		public void PushResume(Activity activity)
		{
			_resume.OnNext(activity);
			SetAsCurrent(activity);
			this.Log().DebugFormat("Activity Resume: {0}" , activity.LocalClassName);
		}

		public void PushStop(Activity activity)
		{
			_stop.OnNext(activity);
			this.Log().DebugFormat("Activity Stop: {0}" , activity.LocalClassName);
		}

		public void PushDestroyed(Activity activity)
		{
			_destroyed.OnNext(activity);
			this.Log().DebugFormat("Activity Destroyed: {0}" , activity.LocalClassName);
		}

		public void Dispose()
		{
			_application.UnregisterActivityLifecycleCallbacks(_handler);
		}

		/// <summary>
		/// Publishes only when the activity differs from the stored target: for A created, started
		/// then resumed, one emission occurs, and a later start of B emits again. If the stored
		/// reference was collected, its target is null, so any non-null activity is published.
		/// </summary>
		private void SetAsCurrent(Activity activity)
		{
			var currentValue = _currentValue?.GetTarget();
			if (activity != currentValue)
			{
				_currentValue = new System.WeakReference<Activity>(activity);
				_current.OnNext(_currentValue);
			}
		}

		/// <summary>
		/// Derives from Java.Lang.Object so Android can invoke it as a Java lifecycle-callback
		/// implementation.
		/// </summary>
		private class Handler : Java.Lang.Object, Android.App.Application.IActivityLifecycleCallbacks
		{
			private readonly ActivityTracker _activityTracker;

			public Handler(ActivityTracker activityTracker)
			{
				_activityTracker = activityTracker;
			}

			public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
			{
				_activityTracker.PushCreated(activity, savedInstanceState);
			}

			public void OnActivityDestroyed(Activity activity)
			{
				_activityTracker.PushDestroyed(activity);
			}

			public void OnActivityPaused(Activity activity)
			{
				_activityTracker.PushPause(activity);
			}

			public void OnActivityResumed(Activity activity)
			{
				_activityTracker.PushResume(activity);
			}

			public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
			{
				_activityTracker.PushSaveInstanceState(activity, outState);
			}

			public void OnActivityStarted(Activity activity)
			{
				_activityTracker.PushStart(activity);
			}

			public void OnActivityStopped(Activity activity)
			{
				_activityTracker.PushStop(activity);
			}
		}

	}
}
