using System.Linq;
using Umbrella.Environment.ActivityTracker;
using velneNex.Umbrella.Patterns.IoC;
using Windows.UI.Xaml;
using Windows.UI.Core;
using Windows.UI.Xaml.Controls;

namespace Umbrella.Modules.UnoModule
{
	[Umbrella.Modules.Base.ModuleAttribute(Phase = "Core", Position = Umbrella.Modules.Base.ModulePhasePosition.First)]
	public static class UnoModule
	{
		/// <summary>
		/// Registrations container initialization is called first during startup.
		/// Register primary dependences.
		/// </summary>
		public static void Initialize(Container container)
		{
#if __ANDROID__
			var context = Uno.UI.ContextHelper.Current;
			var activity = context as ApplicationActivity;
			var application = activity.Application;

			container.Register<Android.Content.Context>(context);
			container.Register<ApplicationActivity>(activity);
			container.Register<Android.App.Application>(application);
			container.Register<IActivityTracker>(c => new ActivityTracker(
				c.ResolveNamed<System.Reactive.Concurrency.IScheduler>("DispatcherNormal"),
				application, 
				activity));
#endif
		}
	}
}
