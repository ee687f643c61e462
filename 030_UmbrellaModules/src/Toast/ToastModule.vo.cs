/*
 * Registers a factory that builds the toast notification service on the container's
 * "DispatcherNormal" scheduler.
 */
using velneNex.Umbrella.Patterns.IoC;
using System.Reflection;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using Windows.UI.Xaml;
using Umbrella.Notifications.Toast;
using Umbrella.Modules.Base;
using Umbrella.Modules.Application;

namespace Umbrella.Modules.Toast
{
	[Module(
		Phase = ModulePhase.ApplicationView, 
		Position = ModulePhasePosition.After_Default
	)]
	public static class ToastModule
	{
		public static void Initialize(Container container)
		{
			// The scheduler is resolved inside the factory, from the container passed to it when
			// the service is built.
			container.Register<IToastNotificationService>(c => new ToastNotificationService(c.ResolveNamed<IScheduler>("DispatcherNormal")));
		}
	}
}
