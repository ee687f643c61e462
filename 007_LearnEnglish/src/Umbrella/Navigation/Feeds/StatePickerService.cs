using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Navigation.Presentation;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;

namespace Umbrella.Navigation.Feeds
{
	/// <summary>
	/// Lets the user pick the value of a state on the picker page registered for its type.
	/// </summary>
	public interface IStatePickerService
	{
		/// <summary>
		/// Opens the picker page of <typeparamref name="TValue"/>; the value picked there is set into <paramref name="state"/>.
		/// None when the user left the picker without picking (the state is then left as it was).
		/// </summary>
		Task<Option<TValue>> Pick<TValue>(CancellationToken ct, State<TValue> state);
	}

	/// <summary>
	/// Picks state values through the in-place picker: the picker page's view model gets a state showing the value of the
	/// picked state, and setting it completes the pick with that value.
	/// </summary>
	public class StatePickerService : IStatePickerService
	{
		private const string StateParameter = "State";

		private readonly InPlacePickerService _pickerService;

		public StatePickerService(InPlacePickerService pickerService)
		{
			_pickerService = pickerService;
		}

		/// <summary>
		/// Registers the view model of the picker page of <typeparamref name="TValue"/>, made from the state it edits.
		/// </summary>
		public StatePickerService Register<TValue, TViewModel>(Func<State<TValue>, TViewModel> vmFactory)
		{
			_pickerService.Register<TValue, TViewModel>((ct, parameters) =>
				Task.FromResult(vmFactory((State<TValue>)parameters.First(p => p.Key == StateParameter).Value)));
			return this;
		}

		public async Task<Option<TValue>> Pick<TValue>(CancellationToken ct, State<TValue> state)
		{
			IPickerService picker = _pickerService;
			var pickerState = state.StateFromState<TValue, TValue>(
				value => value,
				async (ct2, current, picked) =>
				{
					await picker.CurrentController.Complete(ct2, picked.SomeOrDefault());
					return picked;
				});
			try
			{
				return await picker.Pick<TValue>(
					ct,
					// The state has the picked value before the pick ends: what follows the pick reads it at once.
					(ct2, value) => state.Set.Execute(ct2, value),
					ct2 => Task.CompletedTask,
					new[] { new KeyValuePair<string, object>(StateParameter, pickerState) });
			}
			finally
			{
				pickerState.Dispose();
			}
		}
	}

	public static class StatePickerFeedStoreExtensions
	{
		/// <summary>
		/// An intent which lets the user pick the value of <paramref name="state"/> (see <see cref="IStatePickerService.Pick{TValue}"/>).
		/// </summary>
		public static Intent<Unit> IntentFromPicker<TValue>(this IFeedStore store, State<TValue> state, IStatePickerService picker, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> store.IntentFromAsync(async ct => { await picker.Pick(ct, state); }, fileName, lineNumber);
	}
}
