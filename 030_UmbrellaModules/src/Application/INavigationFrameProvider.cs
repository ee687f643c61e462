/*
 * Exposes a XAML navigation Frame through one read-only property.
 */
using Windows.UI.Xaml.Controls;

namespace Umbrella.Modules.Application
{
	public interface INavigationFrameProvider
	{
		Frame NavigationFrame { get; }
	}
}
