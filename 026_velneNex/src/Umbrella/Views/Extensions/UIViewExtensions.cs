/*
 * Gives Android views a scheduler that batches work onto the main core dispatcher at normal
 * priority. The view argument is not consulted.
 */
using System.Reactive.Concurrency;
using Android.Views;
using velneNex.Umbrella.Concurrency;

namespace Umbrella.Views.Extensions
{
	public static class UIViewExtensions
    {
		public static IScheduler GetDispatcherBatchedScheduler(this View element)
		{
			return new BatchScheduler(new CoreDispatcherScheduler(Windows.UI.Core.CoreDispatcher.Main, Windows.UI.Core.CoreDispatcherPriority.Normal));
		}

    }
}
