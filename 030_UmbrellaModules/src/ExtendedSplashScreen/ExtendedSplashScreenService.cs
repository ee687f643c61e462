using Umbrella.Modules.Application;
using System.Reactive.Concurrency;

namespace Umbrella.Modules.ExtendedSplashScreen
{
	/// <summary>
	/// Provides an IExtendedSplashScreenService implementation.
	/// </summary>
	public class ExtendedSplashScreenService : IExtendedSplashScreenService
	{
		private readonly IScheduler _dispatcher;
		private readonly global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen _extendedSplashScreen;

		/// <summary>
		/// Initializes a new IExtendedSplashScreenService implementation.
		/// </summary>
		/// <param name="dispatcher">The scheduler used to dispatch the commands.</param>
		/// <param name="extendedSplashScreen">The extended splash screen instance</param>
		public ExtendedSplashScreenService(IScheduler dispatcher, global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen extendedSplashScreen)
		{
			_dispatcher = dispatcher;
			_extendedSplashScreen = extendedSplashScreen;
		}

		/// <inheritdoc/>
		public void Dismiss()
		{
			// The splash screen is only touched inside the scheduled action, never on the caller's
			// thread. A null instance makes the scheduled work a no-op.
			_dispatcher.Schedule(() =>
			{
				_extendedSplashScreen?.Dismiss();
			});
		}
	}
}
