using Android.App;
using Android.OS;

namespace Umbrella.Environment.ActivityTracker
{
	/// <summary>
	/// Receives the application's activity lifecycle steps, as forwarded by the lifecycle callbacks.
	/// </summary>
	public interface IActivityTrackerSink
	{
		void PushCreated(Activity activity, Bundle savedState);

		void PushSaveInstanceState(Activity activity, Bundle outState);

		void PushStart(Activity activity);

		void PushPause(Activity activity);

		void PushResume(Activity activity);

		void PushStop(Activity activity);

		void PushDestroyed(Activity activity);
	}
}
