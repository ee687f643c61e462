/*
 * Exposes the root Panel that ActivitiesViewModule wraps as its visual root.
 */
using Windows.UI.Xaml.Controls;

namespace Umbrella.Modules.Application
{
	public interface IRootPanelProvider
	{
		Panel Panel { get; }
	}
}
