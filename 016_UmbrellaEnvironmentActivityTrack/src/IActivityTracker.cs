/*
 * Read-side contract for the current Android activity, as a one-shot task or stream, plus pause
 * events.
 */
using System;
using System.Threading.Tasks;
using Android.App;

namespace Umbrella.Environment.ActivityTracker
{
	public interface IActivityTracker
	{ 
		IObservable<Activity> ObservePause();

		IObservable<Activity> GetAndObserveCurrentActivity();
		Task<Activity> GetCurrent(System.Threading.CancellationToken ct);
	}
}
