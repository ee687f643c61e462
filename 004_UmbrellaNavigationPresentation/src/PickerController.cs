/*
 * Completion handle for one picker session. Complete runs the optional selection callback, then
 * resolves PickedValue, which Pick awaits.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Reactive;
using Uno;

namespace Umbrella.Navigation.Presentation
{
	internal class PickerController<TValue> : IPickerController
	{
		private readonly Func<CancellationToken, TValue, Task> _selectionAction;
		private readonly Func<CancellationToken, Task> _cancelationAction;

		private readonly TaskCompletionSource<Option<TValue>> _pickedValue = new TaskCompletionSource<Option<TValue>>();

		public PickerController(Func<CancellationToken, TValue, Task> selectionAction = null, Func<CancellationToken, Task> cancelationAction = null)
		{
			_selectionAction = selectionAction;
			_cancelationAction = cancelationAction;
		}

		public Task<Option<TValue>> PickedValue => _pickedValue.Task;

		public async Task Complete(CancellationToken ct, object selectedValue)
		{
			// The cast throws when the value is not a TValue, and then neither the callback nor
			// the completion happens.
			var typedValue = (TValue) selectedValue;
			if (_selectionAction != null)
			{
				await _selectionAction(ct, typedValue);
			}
			InnerComplete(typedValue);
		}

		private void InnerComplete(TValue selectedValue)
		{
			// SetResult throws if the task is already complete, so Complete succeeds at most once
			// per controller.
			_pickedValue.SetResult(Option.Some(selectedValue));
		}
	}
}
