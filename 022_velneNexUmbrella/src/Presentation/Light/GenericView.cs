/*
 * Wraps a framework element as a view whose load state can be observed. The element is held only
 * weakly, so the view does not keep it alive. The constructor subscribes on the dispatcher to the
 * element's Loaded and Unloaded events, which push true or false into a state subject. Loaded and
 * Unloaded publish only changes of that state. The per-name helpers find a child element and wrap
 * its own events without that filtering.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Observables;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;
using Windows.UI.Xaml;
using ObservableExtensions = velneNex.Umbrella.Extensions.ObservableExtensions;

namespace velneNex.Umbrella.Presentation.Light
{
	/// <summary>
	/// Represents a view that hosts with a particular <see cref="IFrameworkElement"/>
	/// </summary>
	public class GenericView : IView
	{
		/// <summary>
		/// Weak so the view does not root the element; once it is collected, Control yields null.
		/// </summary>
		private readonly WeakReference _control;
		/// <summary>
		/// Single stream of loaded state (true loaded, false unloaded), fed by the constructor and
		/// both event subscriptions.
		/// </summary>
		private readonly ISubject<bool> _loadedState;
		private readonly IScheduler _eventScheduler;

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericView"/> class.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="dispatcher">The dispatcher.</param>
		/// <param name="eventScheduler">The event scheduler.</param>
		/// <param name="alreadyLoaded">if set to <c>true</c> the view is already loaded when binding.</param>
		/// <exception cref="System.ArgumentNullException">control</exception>
		public GenericView(IFrameworkElement control, IScheduler dispatcher, IScheduler eventScheduler, bool alreadyLoaded = false)
		{
			if (control == null)
			{
				throw new ArgumentNullException(nameof(control));
			}

			if (dispatcher == null)
			{
				throw new ArgumentNullException(nameof(dispatcher));
			}

			Dispatcher = dispatcher;
			_eventScheduler = eventScheduler;
			_control = new WeakReference(control);

			// The subject is created with the event scheduler.
			_loadedState = new ReplayOneSubject<bool>(_eventScheduler);

			// Initial state
			if (alreadyLoaded)
			{
				// Seeds true when the element is already loaded, so Loaded can emit without
				// waiting for a Loaded event.
				_loadedState.OnNext(true);
			}

			// On loaded
			Observable
				.FromEventPattern<RoutedEventHandler, RoutedEventArgs>(h => new RoutedEventHandler(h.Invoke), h => Control.Loaded += h, h => Control.Maybe(p => p.Loaded -= h), Dispatcher)
				.Subscribe(_ => _loadedState.OnNext(true), ex => this.Log().Error(ex.Message, ex));

			// On unloaded
			Observable
				.FromEventPattern<RoutedEventHandler, RoutedEventArgs>(h => new RoutedEventHandler(h.Invoke), h => Control.Unloaded += h, h => Control.Maybe(p => p.Unloaded -= h), Dispatcher)
				.Subscribe(_ => _loadedState.OnNext(false), ex => this.Log().Error(ex.Message, ex));
		}

		public IScheduler Dispatcher { get; }

		public IFrameworkElement Control => _control.Target as IFrameworkElement;

		/// <summary>
		/// DistinctUntilChanged collapses repeats, so a seeded true followed by a real Loaded event
		/// emits only once.
		/// </summary>
		public IObservable<Unit> Loaded => _loadedState.DistinctUntilChanged().WhereTrue().SelectUnit();

		/// <summary>
		/// Emits only on a true-to-false change or an initial false, never twice in a row.
		/// </summary>
		public IObservable<Unit> Unloaded => _loadedState.DistinctUntilChanged().WhereFalse().SelectUnit();

		public IObservable<Unit> GetLoadedForElementName(string name)
		{
			// If the root element has been collected, returns a stream that never emits instead of
			// failing.
			if (!(Control is IFrameworkElement rootControl))
			{
				return Observable.Never<Unit>();
			}

			var control = rootControl.FindName(name) as IFrameworkElement;

			if (control == null)
			{
				// A missing name throws rather than returning an empty stream.
				throw new ArgumentOutOfRangeException(nameof(name), "Control not found");
			}

			// Each Loaded event of the child emits, with no deduplication.
			return Observable
				.FromEventPattern<RoutedEventHandler, RoutedEventArgs>(h => new RoutedEventHandler(h.Invoke), h => control.Loaded += h, h => control.Loaded -= h, Dispatcher)
				.Select(_ => Unit.Default);
		}

		public IObservable<Unit> GetUnLoadedForElementName(string name)
		{
			if (!(Control is IFrameworkElement rootControl))
			{
				// Same collected-root handling as GetLoadedForElementName.
				return Observable.Never<Unit>();
			}

			var control = rootControl.FindName(name) as IFrameworkElement;

			if (control == null)
			{
				throw new ArgumentOutOfRangeException(nameof(name), "Control not found");
			}

			return Observable
				.FromEventPattern<RoutedEventHandler, RoutedEventArgs>(h => new RoutedEventHandler(h.Invoke), h => control.Unloaded += h, h => control.Unloaded -= h, Dispatcher)
				.Select(_ => Unit.Default);
		}
	}
}
