/*
 * Describes one navigation target: a view model type plus either a parameter dictionary or an
 * async provider of the view model, memoized through AsMemoized. Equality drives lookups in
 * history lists, such as the picker's Contains checks.
 */
using System;
using System.Collections.Generic;
using velneNex.Umbrella.Presentation.Light;
using System.Linq;
using Uno;
using Uno.Extensions;

namespace Umbrella.Navigation.Presentation
{
	public class NavigationRequest
	{
		public NavigationRequest(Type targetViewModel, params KeyValuePair<string, object>[] parameters)
		{
			TargetViewModel = targetViewModel.Validation().NotNull(nameof(targetViewModel));
			// ToDictionary throws on duplicate keys, and on a null array passed explicitly.
			Parameters = parameters.ToDictionary(p => p.Key, p => p.Value);
		}
		public NavigationRequest(Type targetViewModel, FuncAsync<ViewModelBase> viewModelProvider)
		{
			TargetViewModel = targetViewModel.Validation().NotNull(nameof(targetViewModel));
			// Provider requests always get an empty dictionary, so no parameters are attached to
			// their view model.
			ViewModelProvider = viewModelProvider.Validation().NotNull(nameof(viewModelProvider)).AsMemoized();
			Parameters = new Dictionary<string, object>();
		}
		public Type TargetViewModel { get; }

		public IReadOnlyDictionary<string, object> Parameters { get; }

		/// <summary>
		/// If ViewModelProvider is set, then TargetViewModel will be used as key (for cache management)
		/// </summary>
		public FuncAsync<ViewModelBase> ViewModelProvider { get; }

		/// <summary>
		/// Equal requests always share a hash, because Equals also compares TargetViewModel.
		/// Requests that differ only in parameters or provider collide but stay unequal.
		/// </summary>
		public override int GetHashCode()
			=> TargetViewModel.GetHashCode();

		public override bool Equals(object obj)
			=> obj is NavigationRequest r
				&& r.TargetViewModel == TargetViewModel
				&& r.Parameters.SequenceEqual(Parameters)
				&& r.ViewModelProvider == ViewModelProvider
				;
	}
}
