/*
 * Turns the activity's permission-result event into an observable. Each subscription attaches its
 * own handler, which drops the sender and forwards only the event arguments. Disposing the
 * subscription detaches that handler.
 */
using System;
using System.Reactive.Linq;
using Uno.UI;

namespace velneNex.Umbrella.Views
{
	/// <summary>
	/// Extension methods for BaseActivity.
	/// </summary>
	public static class BaseActivityExtensions
	{
		public static IObservable<BaseActivity.RequestPermissionsResultWithResultsEventArgs> ObserveRequestPermissionsResultWithResults(this BaseActivity activity)
		{
			return Observable.FromEvent<EventHandler<BaseActivity.RequestPermissionsResultWithResultsEventArgs>, BaseActivity.RequestPermissionsResultWithResultsEventArgs>(
				h => (_, args) => h(args),
				h => activity.RequestPermissionsResultWithResults += h,
				h => activity.RequestPermissionsResultWithResults -= h);
		}
	}
}
