using System;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Navigation.Presentation
{
	/// <summary>
	/// Navigates between view models; each one is shown by the page registered for its type.
	/// </summary>
	public interface INavigationController
	{
		/// <summary>
		/// The requests on the stack, the current one last.
		/// </summary>
		ImmutableList<NavigationRequest> History { get; }

		/// <summary>
		/// Replays the latest notification, then each one as navigations happen.
		/// </summary>
		IObservable<NavigationNotification> ObserveNavigation();

		void Register(Type viewModel, Type page);

		Task NavigateToAsync(CancellationToken ct, NavigationRequest request, NavigationOptions options = null);

		Task GoBackAsync(CancellationToken ct);

		Task RemovePreviousAsync(CancellationToken ct);
	}
}
