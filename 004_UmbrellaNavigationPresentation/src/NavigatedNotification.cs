/*
 * Reports a completed navigation; the navigation type and the resulting page are kept privately,
 * and only History is exposed through the base class.
 */
using System.Collections.Immutable;

namespace Umbrella.Navigation.Presentation
{
	public class NavigatedNotification : NavigationNotification
	{
		private readonly NavigationType _navigationType;
		private readonly object _page;

		public NavigatedNotification(NavigationType navigationType, object page, ImmutableList<NavigationRequest> history) : base(history)
		{
			_navigationType = navigationType;
			_page = page;
		}
	}
}
