/*
 * Reports a navigation about to start, exposing the history through the base class and keeping the
 * navigation type privately.
 */
using System.Collections.Immutable;

namespace Umbrella.Navigation.Presentation
{
	public class NavigatingNotification : NavigationNotification
	{
		private readonly NavigationType _navigationType;

		public NavigatingNotification(NavigationType navigationType, ImmutableList<NavigationRequest> history) : base(history)
		{
			_navigationType = navigationType;
		}
	}
}
