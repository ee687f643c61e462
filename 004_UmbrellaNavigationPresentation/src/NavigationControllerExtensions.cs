/*
 * Shortcuts over INavigationController.NavigateToAsync that build the NavigationRequest for
 * callers. Each overload either wraps a synchronous view model factory as an async provider, or
 * passes the view model type with key/value parameters. The AndClear variants add
 * NavigationOptions with clearBackStack set to true.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using velneNex.Umbrella.Presentation.Light;
using System.Threading;

namespace Umbrella.Navigation.Presentation
{
	public static class NavigationControllerExtensions
	{

		/// <summary>
		/// The Func result is wrapped in an async lambda, so the request becomes a provider-based
		/// one with empty Parameters.
		/// </summary>
		public static Task NavigateToAsync<T>(this INavigationController controller, CancellationToken ct, Func<T> viewModelProvider)
			where T : ViewModelBase
			=> controller.NavigateToAsync(
				CancellationToken.None,
				new NavigationRequest(typeof(T), async _ => viewModelProvider())
			);

		public static Task NavigateToAndClearAsync<T>(this INavigationController controller, CancellationToken ct, Func<T> viewModelProvider, bool suppressTransition = false)
			where T : ViewModelBase
			=> controller.NavigateToAsync(
				CancellationToken.None,
				new NavigationRequest(typeof(T), async _ => viewModelProvider()),
				new NavigationOptions(clearBackStack: true, suppressTransition: suppressTransition)
			);

		/// <summary>
		/// TViewModel has no ViewModelBase constraint; the parameters are copied into a dictionary,
		/// so duplicate keys make the NavigationRequest constructor throw.
		/// </summary>
		public static Task NavigateToAndClearAsync<TViewModel>(this INavigationController controller, CancellationToken ct, bool suppressTransition, params KeyValuePair<string, object>[] parameters)
			=> controller.NavigateToAsync(
				CancellationToken.None,
				new NavigationRequest(typeof(TViewModel), parameters),
				new NavigationOptions(clearBackStack: true, suppressTransition: suppressTransition)
			);
	}
}
