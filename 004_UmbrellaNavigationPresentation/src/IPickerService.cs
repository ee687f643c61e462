using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Uno;

namespace Umbrella.Navigation.Presentation
{
	/// <summary>
	/// Opens the page registered for a value type and waits for the user to pick a value there.
	/// </summary>
	public interface IPickerService
	{
		/// <summary>
		/// None when the user left the picker without picking.
		/// </summary>
		Task<Option<TValue>> Pick<TValue>(
			CancellationToken ct,
			Func<CancellationToken, TValue, Task> selectionAction,
			Func<CancellationToken, Task> cancellationAction,
			KeyValuePair<string, object>[] firstNavigationParameters);

		/// <summary>
		/// The controller of the picker now open; throws when none is.
		/// </summary>
		IPickerController CurrentController { get; }
	}

	/// <summary>
	/// Used by a picker page to hand back the value picked.
	/// </summary>
	public interface IPickerController
	{
		Task Complete(CancellationToken ct, object selectedValue);
	}
}
