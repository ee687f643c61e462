/*
 * Shows each navigation on a Frame and keeps _stack in step with the frame's content and back
 * stack, the current page last. Every public navigation goes through Navigate, which holds the
 * single-slot semaphore. It publishes Navigating, runs the change, then publishes Navigated or
 * NavigationFailed with the History. Inside a change, frame work runs on the dispatcher through
 * OnDispatcher, and _stack is updated afterwards. View models that left the stack are disposed
 * last, again on the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using Umbrella.Navigation.Presentation;
using velneNex.Umbrella.Presentation.Light;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Umbrella.Navigation.View
{
	/// <summary>
	/// Drives a Frame: navigating to a view model shows a new instance of the page registered for
	/// its type, with the view model as its DataContext. One navigation runs at a time; a view model
	/// leaving the stack is disposed.
	/// </summary>
	public class FrameNavigationController : INavigationController, IDisposable
	{
		private readonly Frame _frame;
		private readonly IViewModelFactory _viewModelFactory;
		private readonly IScheduler _dispatcher;
		private readonly IServiceLocator _serviceLocator;
		private readonly bool _suppressTransitions;
		private readonly Dictionary<Type, PageRegistration> _pages = new Dictionary<Type, PageRegistration>();
		/// <summary>
		/// Lets one navigation run at a time. A wait cancelled by the token throws before any
		/// notification is published.
		/// </summary>
		private readonly SemaphoreSlim _gate = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Replays only the latest notification to a new subscriber.
		/// </summary>
		private readonly ReplaySubject<NavigationNotification> _notifications = new ReplaySubject<NavigationNotification>(1);
		/// <summary>
		/// Replaced, never mutated. It is written only inside a navigation holding _gate, or in
		/// Dispose.
		/// </summary>
		private ImmutableList<Entry> _stack = ImmutableList<Entry>.Empty;

		public FrameNavigationController(Frame frame, IViewModelFactory viewModelFactory, IScheduler dispatcher, IServiceLocator serviceLocator = null, bool suppressTransitions = false)
		{
			_frame = frame ?? throw new ArgumentNullException(nameof(frame));
			_viewModelFactory = viewModelFactory ?? throw new ArgumentNullException(nameof(viewModelFactory));
			// Without a dispatcher, frame work runs on the calling thread.
			_dispatcher = dispatcher ?? Scheduler.Immediate;
			_serviceLocator = serviceLocator;
			_suppressTransitions = suppressTransitions;
		}

		/// <summary>
		/// Built anew on each read from the current _stack.
		/// </summary>
		public ImmutableList<NavigationRequest> History => _stack.Select(e => e.Request).ToImmutableList();

		public IObservable<NavigationNotification> ObserveNavigation() => _notifications;

		public void Register(Type viewModel, Type page)
		{
			// Registering a view model type again replaces its page.
			_pages[viewModel] = new PageRegistration(viewModel, page);
		}

		public Task NavigateToAsync(CancellationToken ct, NavigationRequest request, NavigationOptions options = null)
			=> Navigate(ct, NavigationType.Forward, request, async () =>
			{
				// Looked up by the exact view model type of the request.
				if (!_pages.TryGetValue(request.TargetViewModel, out var registration))
				{
					throw new InvalidOperationException($"No page is registered for the view model [{request.TargetViewModel}].");
				}

				// Without a provider the view model is null here, and Bind creates one.
				var viewModel = request.ViewModelProvider != null ? await request.ViewModelProvider(ct) : null;
				var page = await OnDispatcher(() =>
				{
					// A refused navigation throws, which publishes NavigationFailed while _stack
					// is still unchanged.
					if (!_frame.Navigate(registration.Page))
					{
						throw new InvalidOperationException($"The frame did not navigate to the page [{registration.Page}].");
					}
					// The frame keeps the page while it is on the back stack: the view model stays bound to that view and sees it loaded again on coming back.
					((Page)_frame.Content).NavigationCacheMode = Windows.UI.Xaml.Navigation.NavigationCacheMode.Required;
					return _frame.Content;
				});

				viewModel = await Bind(ct, request, viewModel, page);

				// Stays empty unless ClearBackStack is set. The old entries are disposed only
				// after the new one is on the stack.
				var left = ImmutableList<Entry>.Empty;
				if (options?.ClearBackStack ?? false)
				{
					left = _stack;
					_stack = ImmutableList<Entry>.Empty;
					await OnDispatcher(() => { _frame.BackStack.Clear(); return true; });
				}
				_stack = _stack.Add(new Entry(request, viewModel, page));
				// Disposed on the dispatcher, after what the page left queued there (the audio page stops its players through its view model).
				await OnDispatcher(() => { Release(left); return true; });

				return page;
			});

		public Task GoBackAsync(CancellationToken ct)
			=> Navigate(ct, NavigationType.Back, null, async () =>
			{
				// Going back needs the current entry and one beneath it.
				if (_stack.Count < 2)
				{
					throw new InvalidOperationException("There is no page to go back to.");
				}

				var left = _stack[_stack.Count - 1];
				var current = _stack[_stack.Count - 2];
				var page = await OnDispatcher(() =>
				{
					_frame.GoBack();
					// A frame that builds the page again gets the view model back as its DataContext.
					if (_frame.Content is FrameworkElement element && element != current.Page)
					{
						element.DataContext = current.ViewModel;
					}
					return _frame.Content;
				});

				// The stack is updated only after the frame has gone back.
				_stack = _stack.RemoveAt(_stack.Count - 1);
				await OnDispatcher(() => { Release(new[] { left }); return true; });

				return page;
			});

		public Task RemovePreviousAsync(CancellationToken ct)
			=> Navigate(ct, NavigationType.RemovePrevious, null, async () =>
			{
				if (_stack.Count < 2)
				{
					throw new InvalidOperationException("There is no previous page to remove.");
				}

				var removed = _stack[_stack.Count - 2];
				var page = await OnDispatcher(() =>
				{
					// Depends on the frame's back stack ending with the page just under the
					// current one, matching _stack's second-to-last entry, which is removed below.
					_frame.BackStack.RemoveAt(_frame.BackStack.Count - 1);
					return _frame.Content;
				});

				_stack = _stack.RemoveAt(_stack.Count - 2);
				await OnDispatcher(() => { Release(new[] { removed }); return true; });

				return page;
			});

		/// <summary>
		/// Publishes Navigating, runs the change, then Navigated; a failure publishes
		/// NavigationFailed and is rethrown.
		/// </summary>
		private async Task Navigate(CancellationToken ct, NavigationType type, NavigationRequest request, Func<Task<object>> change)
		{
			// Taken before the try, so a cancelled wait neither publishes NavigationFailed nor
			// releases the semaphore.
			await _gate.WaitAsync(ct);
			try
			{
				// History is read before the change, so Navigating carries the old stack and
				// Navigated the new one.
				_notifications.OnNext(new NavigatingNotification(type, History));
				var page = await change();
				_notifications.OnNext(new NavigatedNotification(type, page, History));
			}
			catch (Exception error)
			{
				// The request is null for Back and RemovePrevious.
				_notifications.OnNext(new NavigationFailedNotification(type, request, error, History));
				throw;
			}
			finally
			{
				_gate.Release();
			}
		}

		/// <summary>
		/// With a ViewModelFactory, binds the given view model to the page, or one created from its
		/// type through a parameterless constructor. Any other factory can only create the view
		/// model itself from the type. It gets the page as an Android view and the request
		/// parameters as a dictionary, where duplicate keys throw.
		/// </summary>
		private async Task<ViewModelBase> Bind(CancellationToken ct, NavigationRequest request, ViewModelBase viewModel, object page)
		{
			if (_viewModelFactory is ViewModelFactory factory)
			{
				viewModel = viewModel ?? (ViewModelBase)Activator.CreateInstance(request.TargetViewModel);
				return await factory.Bind(ct, viewModel, _ => Task.FromResult(page as FrameworkElement), request, _serviceLocator);
			}

			if (viewModel != null)
			{
				throw new NotSupportedException($"The view model factory {_viewModelFactory.GetType()} can only create view models from their type.");
			}

			return await _viewModelFactory.CreateAndBind(ct, request.TargetViewModel, _ => Task.FromResult(page as Android.Views.View), _serviceLocator, request.Parameters.ToDictionary(p => p.Key, p => p.Value));
		}

		private Task<T> OnDispatcher<T>(Func<T> action)
		{
			// Continuations run asynchronously, so code awaiting this task does not resume inside
			// the scheduled action on the dispatcher.
			var result = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
			_dispatcher.Schedule(() =>
			{
				try
				{
					// An exception thrown by the action surfaces at the await instead of on the
					// dispatcher.
					result.TrySetResult(action());
				}
				catch (Exception error)
				{
					result.TrySetException(error);
				}
			});
			return result.Task;
		}

		private static void Release(IEnumerable<Entry> entries)
		{
			foreach (var entry in entries)
			{
				// Entries without a view model are skipped.
				entry.ViewModel?.Dispose();
			}
		}

		public void Dispose()
		{
			// Disposes every view model still on the stack, then ends notifications.
			Release(_stack);
			_stack = ImmutableList<Entry>.Empty;
			_notifications.Dispose();
		}

		/// <summary>
		/// Page is kept so going back can tell whether the frame showed the cached page or built a
		/// new one.
		/// </summary>
		private class Entry
		{
			public Entry(NavigationRequest request, ViewModelBase viewModel, object page)
			{
				Request = request;
				ViewModel = viewModel;
				Page = page;
			}

			public NavigationRequest Request { get; }

			public ViewModelBase ViewModel { get; }

			public object Page { get; }
		}
	}
}
