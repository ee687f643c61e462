/*
 * Every call to ObserveBackButtonPressed returns the same subject and ignores the scheduler, so
 * each Cancellable pushed into it reaches all current subscribers.
 */
using System;
using System.Reactive.Subjects;

using Uno;
using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Services.Input
{
    /// <summary>
    /// Use this provider if you receive backrequests from a control
    /// </summary>
    public class OnCanvasBackButtonProvider : IBackButtonReceiver, IBackButtonProvider, IDisposable
    {
        private readonly Subject<Cancellable> _backRequestedSubject = new Subject<Cancellable>();

        public IObservable<Cancellable> ObserveBackButtonPressed(IScheduler dispatcherScheduler)
        {
            return _backRequestedSubject;
        }

        /// <summary>
        /// Disposing the subject drops its observers without completing them; later use throws
        /// ObjectDisposedException.
        /// </summary>
        public void Dispose()
        {
            _backRequestedSubject.Dispose();
        }
    }
}
