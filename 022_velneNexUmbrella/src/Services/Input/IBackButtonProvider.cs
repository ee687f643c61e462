using System;
using System.Reactive.Concurrency;
using Uno;

namespace velneNex.Umbrella.Services.Input
{
    /// <summary>
    ///     Provider for back button operations.
    /// </summary>
    public interface IBackButtonProvider
    {
        /// <summary>
        ///     Obervation of "Back Button" events
        /// </summary>
        IObservable<Cancellable> ObserveBackButtonPressed(IScheduler dispatcherScheduler);
    }
}
