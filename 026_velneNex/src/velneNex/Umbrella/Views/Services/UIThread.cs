/*
 * Uses the main dispatcher scheduler at normal priority as the UI-thread scheduler.
 */
using System.Reactive.Concurrency;
using Windows.UI.Core;

namespace velneNex.Umbrella.Views.Services
{
	public static class UIThread
	{
		public static IScheduler Current => CoreDispatcherScheduler.MainNormal;
	}
}
