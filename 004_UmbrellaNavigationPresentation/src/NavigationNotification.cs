/*
 * Base for every navigation notification, carrying the history at the time it was raised; the
 * picker watches it to see its page leave.
 */
using System.Collections.Immutable;

namespace Umbrella.Navigation.Presentation
{
	public class NavigationNotification
	{
		public NavigationNotification(ImmutableList<NavigationRequest> history)
		{
			History = history;
		}

		public ImmutableList<NavigationRequest> History
		{
			get;
		}
	}
}
