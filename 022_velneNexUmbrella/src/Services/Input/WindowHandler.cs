/*
 * Tracks the back handlers of one window, keeps them ordered by priority and decides which one a
 * back press goes to. Add and Remove change the list under _gate, then UpdateManagers rebuilds one
 * subscription that combines every handler's can-handle stream and records the first able handler
 * as _currentHandler. HandleBacks merges the press streams of all providers; on each press it
 * reads _currentHandler under the same lock, marks the press handled only if a handler exists, and
 * runs that handler's action. The press subscription starts on the first Add and is dropped when
 * the list empties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using velneNex.Umbrella.Extensions;

using Uno;
using Uno.Comparison;
using Uno.Extensions;
using Uno.Logging;

using Windows.UI.ViewManagement;

namespace velneNex.Umbrella.Services.Input
{
	internal class WindowHandler : IDisposable
	{
		private readonly object _gate = new object();

		private readonly IScheduler _dispatcher;
		private readonly IBackButtonProvider[] _providers;
		/// <summary>
		/// Written by the combined state stream and read on each press, both under _gate, so a
		/// press sees one consistent choice.
		/// </summary>
		private Handler _currentHandler;

		private readonly List<Handler> _handlers = new List<Handler>();
		/// <summary>
		/// Assigning a new value to a SerialDisposable disposes the previous one, so each rebuild
		/// tears down the old subscription.
		/// </summary>
		private readonly SerialDisposable _handlersSubscription = new SerialDisposable();
		private readonly SerialDisposable _backSubscription = new SerialDisposable();

		public WindowHandler(IScheduler dispatcher, params IBackButtonProvider[] providers)
		{
			_dispatcher = dispatcher;
			_providers = providers;
		}

		public IDisposable Add(Handler handler)
		{
			Handler[] handlers;
			lock (_gate)
			{
				// Null before the first handler and after Remove cleared it, so presses are
				// listened to only while handlers exist.
				if (_backSubscription.Disposable == null)
				{
					_backSubscription.Disposable = HandleBacks();
				}

				_handlers.Add(handler);
				// The first handler in this order that can handle wins, so the sort decides
				// precedence when several can act at once.
				_handlers.Sort(FuncComparer<Handler>.Create(h => h.Priority));
				handlers = _handlers.ToArray();
			}

			// The rebuild runs outside the lock, working from the snapshot taken inside it.
			UpdateManagers(handlers);

			return Disposable.Create(() => Remove(handler));
		}

		private void Remove(Handler handler)
		{
			bool removed;
			Handler[] handlers = null;
			lock (_gate)
			{
				removed = _handlers.Remove(handler);
				if (removed)
				{
					handlers = _handlers.ToArray();
				}

				// When the last handler goes, the press subscription is disposed and providers
				// stop being observed until the next Add.
				if (handlers.None())
				{
					_backSubscription.Disposable = null;
				}
			}

			if (removed)
			{
				UpdateManagers(handlers);
			}
		}

		private IDisposable HandleBacks()
		{
			// Each press from any provider maps to the handler current at that moment, or null
			// when none is.
			return GetBackTriggers()
                .Merge()
                .Select(handleEventArgs =>
                {
                    lock (_gate)
                    {
                        // Get the current handler at the time of the back button is received.
                        var curHandler = _currentHandler;

                        // If there was a handler, call its handler and mark it as consumed
                        if (curHandler != null)
                        {
                            // The press is marked handled only when a handler will act, so with no
                            // current handler it stays unmarked for other listeners.
                            handleEventArgs();
                        }

                        return curHandler;
                    }
                })
                .Trim()
				.SkipWhileSelectMany(handler => ObservableEx.FromAsync(handler.Handle), true)
				.Subscribe(
					_ => { },
					e => this.Log().Error("Title bar back button handling subscription failed", e)
				);
		}

		private void UpdateManagers(Handler[] handlers)
		{
			if (handlers.None())
			{
				// With no handlers there is nothing to combine, so false is reported directly on
				// the dispatcher.
				_handlersSubscription.Disposable = _dispatcher.Schedule(() => SetCanHandleBack(false));
			}
			else
			{
				// CombineLatest emits only after every handler's stream has produced a value, then
				// yields the latest states as a list in snapshot order.
				_handlersSubscription.Disposable = handlers
					.Select(handler => handler.GetAndObserveState())
					.CombineLatest()
					.Select(states =>
					{
						// Example: states [A false, B true, C true] pick B; all false give a null
						// handler and false.
						var state = states.FirstOrDefault(s => s.CanHandle);
						lock (_gate)
						{
							_currentHandler = state?.Handler;
						}

						// DistinctUntilChanged below lets through only changes of this flag,
						// delivered on the dispatcher to SetCanHandleBack.
						return state?.CanHandle ?? false;
					})
                    .DistinctUntilChanged()
					.ObserveOn(_dispatcher)
					.Subscribe(
						SetCanHandleBack,
						e => this.Log().Error("Title bar back button visibility subscription failed", e)
					);
			}
		}

        /// <summary>
        /// Runs lazily when HandleBacks merges it, so ObserveBackButtonPressed is called again each
        /// time the press subscription is rebuilt; a null provider array yields no streams.
        /// </summary>
        private IEnumerable<IObservable<Action>> GetBackTriggers()
        {
            if (_providers != null)
            {
                foreach (var provider in _providers)
                {
                    yield return provider
                        .ObserveBackButtonPressed(_dispatcher)
                        .Select(cancellable => Actions.Create(() =>
                        {
                            cancellable.Cancel();
                        }));
                }
            }
        }

		private void SetCanHandleBack(bool canHandle)
		{
		}

        /// <summary>
        /// After this, a SerialDisposable disposes anything assigned to it immediately.
        /// </summary>
        public void Dispose()
        {
            _backSubscription.Dispose();
            _handlersSubscription.Dispose();
        }
	}
}
