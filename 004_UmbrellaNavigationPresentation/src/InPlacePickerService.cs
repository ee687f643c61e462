/*
 * Runs a picker as a regular page pushed on the navigation stack, then returns the stack to where
 * it was. Register maps a value type to a view model factory. Pick pushes that page and makes a
 * new PickerController the current controller, which the page reaches through CurrentController.
 * Pick then waits for whichever comes first: the controller being completed, or the page leaving
 * the history. Unless the page was left by navigation, Pick unwinds back to the starting history
 * with RestoreNavigationStack. It then restores the previous controller, so a picker opened from
 * inside another picker hands control back to the outer one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Umbrella.Navigation.Presentation;
using System.Collections.Immutable;
using System.Threading;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Presentation.Light;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reactive.Disposables;

namespace Umbrella.Navigation.Presentation
{
	/// <summary>Default in place pisker implementation.</summary>
	public class InPlacePickerService : IPickerService, IDisposable
	{
		private readonly INavigationController _navigationController;
		/// <summary>
		/// Keyed by the picked value type; Pick throws for any type not registered here.
		/// </summary>
		private readonly IDictionary<Type, Registration> _registrations = new Dictionary<Type, Registration>();
		/// <summary>
		/// Null outside a picker; during nested picks it holds the innermost one, and each Pick
		/// puts back the value it found on entry.
		/// </summary>
		private IPickerController _controller;
		private readonly ActionAsync<NavigationRequest> _displayAction;
		private readonly ActionAsync<ImmutableList<NavigationRequest>> _restoreAction;
		private readonly bool _smartBackOnComplete;
 		/// <summary>
 		/// Its token, not the caller's, drives stack restoration, so an unwind still runs after the
 		/// caller cancels and stops only when the service is disposed.
 		/// </summary>
 		private readonly CancellationDisposable _tokenSource = new CancellationDisposable();

		public InPlacePickerService(INavigationController navigationController, bool smartBackOnComplete = true)
		{
			_navigationController = navigationController.Validation().NotNull(nameof(navigationController));

			// Both actions are captured as delegates so Pick calls navigation and restoration
			// through one shape.
			_displayAction = (ct, request) => _navigationController.NavigateToAsync(ct, request);
			_restoreAction = (ct, startHistory) => RestoreNavigationStack(ct, startHistory);

			_smartBackOnComplete = smartBackOnComplete;
		}

		public InPlacePickerService Register<TValue, TViewModel>(FuncAsync<KeyValuePair<string, object>[], TViewModel> vmFactory)
		{
			// A later registration for the same TValue replaces the earlier one; a factory result
			// that is not a ViewModelBase becomes null through the as cast.
			_registrations[typeof(TValue)] = new Registration(typeof(TViewModel), async (ct, p) => await vmFactory(ct, p) as ViewModelBase);
			return this; 
		}

		async Task<Option<TValue>> IPickerService.Pick<TValue>(
			CancellationToken ct,
			Func<CancellationToken, TValue, Task> selectionAction,
			Func<CancellationToken, Task> cancellationAction,
			KeyValuePair<string, object>[] firstNavigationParameters)
		{
			// Checked before any state changes, so an unknown type leaves the stack and controller
			// untouched.
			if (!_registrations.TryGetValue(typeof(TValue), out var registration))
			{
				throw new InvalidOperationException($"The picker type [{typeof(TValue)}] does not exist");
			}

			firstNavigationParameters = firstNavigationParameters ?? new KeyValuePair<string, object>[0];

			var startHistory = _navigationController.History;
			// Saved so the finally block can reinstate an outer picker's controller.
			var startController = _controller;
			if (startHistory.None())
			{
				throw new InvalidOperationException("Cannot open the picker with an empty navigationstack. You must first navigate to the home page.");
			}

			var aborted = false;
			try
			{
				var controller = new PickerController<TValue>(selectionAction, cancellationAction);
				_controller = controller;

				var pickedValueTask = controller.PickedValue;
				var request = registration.CreateNavigationRequest(firstNavigationParameters);

				// Completes on the first notification after the request has appeared in the
				// history in which it is absent again, that is, when the picker page was navigated
				// away from. It is set up before the display call. Because Contains relies on
				// NavigationRequest.Equals, a provider-based request matches by target type and
				// provider.
				var canceledTask = _navigationController.ObserveNavigation()
					.SkipWhile(n => !n.History.Contains(request))
					.FirstAsync(n => !n.History.Contains(request))
					.ToTask(ct);

				await _displayAction(ct, request);
				await Task.WhenAny(pickedValueTask, canceledTask);

				// If ct is cancelled, canceledTask ends as Canceled rather than RanToCompletion,
				// so aborted stays false and the stack is still unwound.
				aborted = canceledTask.Status == TaskStatus.RanToCompletion;
				return pickedValueTask.Status == TaskStatus.RanToCompletion
					? pickedValueTask.Result
					: Option.None<TValue>();
			}
			finally
			{
				if (!aborted)
				{
					// Skipped when the user already left the picker page, because the stack has
					// then moved away by itself.
					await _restoreAction(_tokenSource.Token, startHistory);
				}
				_controller = startController;
			}
		}

		IPickerController IPickerService.CurrentController
		{
			get
			{
				if (_controller == null)
				{
					throw new InvalidOperationException("There is no currently active picker");
				}
				return _controller;
			}
		}

		private async Task RestoreNavigationStack(CancellationToken ct, ImmutableList<NavigationRequest> startHistory)
		{
			// When smart back is enabled, the first loop runs while the second-to-last entry is
			// not part of startHistory. The GoBack loop below then runs while the top entry is not
			// part of it. Example: with start [A,B] and history [A,B,P1,P2], an offset of 2 looks
			// at index 4-2=2, which is P1, so the first loop runs.
			if (_smartBackOnComplete)
			{
				// Remove every pages on top of the ones set at picker creation
				while (IsInPickerStack(2))
				{
					await _navigationController.RemovePreviousAsync(ct);
				}
			}
			
			while (IsInPickerStack(1))
			{
				await _navigationController.GoBackAsync(ct);
			}

			// The != operator compares references, since NavigationRequest overrides Equals but
			// not the operator; startHistory is non-empty because Pick rejects an empty history.
			if (this.Log().IsEnabled(LogLevel.Error) && _navigationController.History.Last() != startHistory.Last())
			{
					this.Log().ErrorFormat("Failed to unstack pages: cannot find the original page in the stack (original: '{0}', restored: '{1}').", startHistory.Last().TargetViewModel, _navigationController.History.Last().TargetViewModel);
			}

			/// Local tests to validate if we are still in the page stacked by the picker
			bool IsInPickerStack(int offset)
			{
				// ElementAtOrDefault returns null when Count-offset is out of range, which ends
				// the loops on a short history.
				var currentPickerPage = _navigationController.History.ElementAtOrDefault(_navigationController.History.Count - offset);
				return currentPickerPage != null && !startHistory.Contains(currentPickerPage);
			}
		}

		public void Dispose()
		{
			// Disposing the CancellationDisposable cancels its token, aborting any restore still
			// in progress.
			_tokenSource.Dispose();
		}

		private class Registration
		{
			private readonly Type _viewModelType;
			private readonly FuncAsync<KeyValuePair<string, object>[], ViewModelBase> _vmFactory;

			internal Registration(Type viewModelType, FuncAsync<KeyValuePair<string, object>[], ViewModelBase> vmFactory = null)
			{
				_viewModelType = viewModelType;
				_vmFactory = vmFactory;
			}

			/// <summary>
			/// With a factory, the parameters reach only the factory and the request's Parameters
			/// is empty; without one, they become the request's Parameters.
			/// </summary>
			internal NavigationRequest CreateNavigationRequest(KeyValuePair<string, object>[] parameters)
				=> _vmFactory != null
				? new NavigationRequest(_viewModelType, ct => _vmFactory(ct, parameters))
				: new NavigationRequest(_viewModelType, parameters);
		}
	}
}
