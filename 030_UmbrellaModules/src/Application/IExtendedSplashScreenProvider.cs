/*
 * Exposes an ExtendedSplashScreen through one read-only property.
 */
namespace Umbrella.Modules.Application
{
	public interface IExtendedSplashScreenProvider
	{
		Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen ExtendedSplashScreen { get; }
	}
}
