/*
 * Declares one operation, Dismiss, for closing the extended splash screen.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Umbrella.Modules.ExtendedSplashScreen
{
	public interface IExtendedSplashScreenService
	{
		void Dismiss();
	}
}
