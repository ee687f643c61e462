// Stand-in for Android.App.Application and Activity: the app process and its screens. The host (a console program
// or a test) constructs the application and drives activities through Instrumentation, as the system would.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public class Application : ContextWrapper
	{
		static Application _current;
		readonly List<IActivityLifecycleCallbacks> _callbacks = new List<IActivityLifecycleCallbacks>();

		public Application()
			: base((Context)null)
		{
			_current = this;
		}

		public Application(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			_current = this;
			// The app's documents folder is its files folder on the device, as on Android (.NET reads it from
			// XDG_DOCUMENTS_DIR); the device's clock runs with the app's process, so the alarms it keeps fire.
			System.Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", FilesDir.AbsolutePath);
			Device.Boot();
		}

		/// <summary>The application context; before an application is made, a bare context of the same device.</summary>
		public static Context Context => (Context)_current ?? DefaultContext.Instance;

		/// <summary>The package name: the namespace of the app's Application class, lower case.</summary>
		internal static string PackageNameValue => (_current?.GetType().Namespace ?? "app").ToLowerInvariant();

		public virtual void OnCreate()
		{
		}

		public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
		{
			lock (_callbacks)
			{
				_callbacks.Add(callback);
			}
		}

		public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
		{
			lock (_callbacks)
			{
				_callbacks.Remove(callback);
			}
		}

		internal void Dispatch(Action<IActivityLifecycleCallbacks> action)
		{
			IActivityLifecycleCallbacks[] callbacks;
			lock (_callbacks)
			{
				callbacks = _callbacks.ToArray();
			}
			foreach (var callback in callbacks)
			{
				action(callback);
			}
		}

		public interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated(Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed(Activity activity);
			void OnActivityPaused(Activity activity);
			void OnActivityResumed(Activity activity);
			void OnActivitySaveInstanceState(Activity activity, Bundle outState);
			void OnActivityStarted(Activity activity);
			void OnActivityStopped(Activity activity);
		}

		sealed class DefaultContext : ContextWrapper
		{
			public static readonly DefaultContext Instance = new DefaultContext();

			DefaultContext()
				: base((Context)null)
			{
			}
		}
	}

	public class Activity : Android.Views.ContextThemeWrapper
	{
		/// <summary>The application the activity was made in, as the system attaches it.</summary>
		readonly Application _application = Application.Context as Application;

		public Activity()
			: base((Context)null)
		{
		}

		protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public Intent Intent { get; set; }

		public Application Application => _application;

		/// <summary>The class name without the package, as the system names activities.</summary>
		public string LocalClassName => GetType().FullName;

		public Android.Views.Window Window { get; } = new Android.Views.Window();

		protected virtual void OnCreate(Bundle savedInstanceState) => Application?.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));

		protected virtual void OnStart() => Application?.Dispatch(c => c.OnActivityStarted(this));

		protected virtual void OnResume() => Application?.Dispatch(c => c.OnActivityResumed(this));

		protected virtual void OnPause() => Application?.Dispatch(c => c.OnActivityPaused(this));

		protected virtual void OnSaveInstanceState(Bundle outState) => Application?.Dispatch(c => c.OnActivitySaveInstanceState(this, outState));

		protected virtual void OnStop() => Application?.Dispatch(c => c.OnActivityStopped(this));

		protected virtual void OnDestroy() => Application?.Dispatch(c => c.OnActivityDestroyed(this));

		internal void PerformCreate(Bundle state) => OnCreate(state);
		internal void PerformStart() => OnStart();
		internal void PerformResume() => OnResume();
		internal void PerformPause() => OnPause();
		internal void PerformSaveInstanceState(Bundle state) => OnSaveInstanceState(state);
		internal void PerformStop() => OnStop();
		internal void PerformDestroy() => OnDestroy();
	}

	/// <summary>Lets the host drive the app's lifecycle as the system does on a device.</summary>
	public class Instrumentation
	{
		public void CallApplicationOnCreate(Application app) => app.OnCreate();
		public void CallActivityOnCreate(Activity activity, Bundle icicle) => activity.PerformCreate(icicle);
		public void CallActivityOnStart(Activity activity) => activity.PerformStart();
		public void CallActivityOnResume(Activity activity) => activity.PerformResume();
		public void CallActivityOnPause(Activity activity) => activity.PerformPause();
		public void CallActivityOnSaveInstanceState(Activity activity, Bundle outState) => activity.PerformSaveInstanceState(outState);
		public void CallActivityOnStop(Activity activity) => activity.PerformStop();
		public void CallActivityOnDestroy(Activity activity) => activity.PerformDestroy();
	}
}
