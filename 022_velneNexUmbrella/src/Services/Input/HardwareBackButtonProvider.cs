/*
 * Turns the current view's system BackRequested events into Cancellable values; cancelling one
 * marks its event as handled. The dispatcher scheduler runs the adding and removing of the event
 * handler.
 */
using Windows.UI.Core;
using System;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using Uno;

namespace velneNex.Umbrella.Services.Input
{
	internal class HardwareBackButtonProvider : IBackButtonProvider
	{
		public IObservable<Cancellable> ObserveBackButtonPressed(IScheduler dispatcherScheduler)
		{
		    var manager = Windows.UI.Core.SystemNavigationManager.GetForCurrentView();
            return Observable
				.FromEventPattern<BackRequestedEventArgs>(h => manager.BackRequested += h, h => manager.BackRequested -= h, dispatcherScheduler)
				.Select(args => new Cancellable(() => args.EventArgs.Handled = true));
		}
	}
}
