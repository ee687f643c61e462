using Umbrella.Modules.Application;
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Modules.Base;
using System.Reactive.Concurrency;
using System.Reflection;

namespace Umbrella.Modules.ExtendedSplashScreen
{
	/// <summary>
	/// Initializes the ExtendedSplashScreen infrastructure.
	/// </summary>
	[Module(
		Phase = ModulePhase.ApplicationView,
		Position = ModulePhasePosition.After_Default
	)]
	public static class ExtendedSplashScreenModule
	{
		/// <summary>
		/// Initializes the ExtendedSplashScreen infrastructure.
		/// </summary>
		/// <param name="container">The container used to register services.</param>
		public static void Initialize(Container container)
		{
			// The splash screen instance comes from IExtendedSplashScreenProvider the first time
			// this service is resolved. Dismissal goes through "DispatcherNormal".
			container.Register<IExtendedSplashScreenService>(c => new ExtendedSplashScreenService(
				c.ResolveNamed<IScheduler>("DispatcherNormal"),
				c.Resolve<IExtendedSplashScreenProvider>().ExtendedSplashScreen));
		}
	}
}
