/*
 * Registers IApplicationViewStateService, built from the activity tracker's current-activity and
 * pause streams and the "DispatcherHigh" scheduler. The service then passes through
 * RegisterViewStates, which gives it its named width states.
 */
using Android.App;
using Android.Content.Res;
using Umbrella.Environment.ApplicationViewState;
using Umbrella.Environment.ActivityTracker;
using Umbrella.Modules.Base;
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Notifications.Toast;
using velneNex.Umbrella;
using Binding = Windows.UI.Xaml.Data.Binding;
using Color = Android.Graphics.Color;

namespace Umbrella.Modules.ViewState
{
	[Module("ApplicationView")]
	public static class ApplicationViewStateModule
	{
		public static void Initialize(Container container)
		{
            container.Register<IApplicationViewStateService>(c => RegisterViewStates(
                new ApplicationViewStateService(
                    () => c.Resolve<IActivityTracker>().GetAndObserveCurrentActivity(),
                    () => c.Resolve<IActivityTracker>().ObservePause(),
                    c.ResolveNamed<System.Reactive.Concurrency.IScheduler>("DispatcherHigh"))));
        }

		/// <summary>
		/// Chains four states: Default has no constraints, Narrow caps width at 610, Medium spans
		/// 610 to 1024, and Wide starts at 1024. For example, a width of 800 matches only Medium;
		/// at exactly 610 or 1024, the builder decides which neighbour applies.
		/// </summary>
		public static IApplicationViewStateService RegisterViewStates(IApplicationViewStateService service) =>
			service
				.RegisterViewState("Default", builder => { })
				.RegisterViewState("Narrow", builder => builder.MaxWidth(610))
				.RegisterViewState("Medium", builder => builder.MinWidth(610).MaxWidth(1024))
				.RegisterViewState("Wide", builder => builder.MinWidth(1024));
	}
}
