using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Input;
using Umbrella.Modules.Application;
using Umbrella.Modules.Base;
using Umbrella.Navigation.Presentation;
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reflection;
using Umbrella.Modules.ViewModel;
using Umbrella.Navigation.View;
using velneNex.Umbrella.Presentation.Light;

namespace Umbrella.Modules.Navigation
{
	/// <summary>
	/// Provides support for navigation and navigation-related services and handlers.
	/// </summary>
	[Module(
		Phase = ModulePhase.ApplicationView,
		Position = ModulePhasePosition.After_Default
	)]
	public static class FrameNavigationModule
	{
		/// <summary>
		/// Initializes the Navigation module.
		/// </summary>
		/// <param name="container">The container used to register services.</param>
		public static void Initialize(Container container)
		{
			container.Register<IViewModelFactory>(GlobalPropertiesModule.GetViewModelFactory);
			container.Register<INavigationController>(c =>
			{
				// Built on first resolve, which is when the frame provider, view-model factory and
				// "DispatcherHigh" scheduler are fetched. If GetSuppressTransitions is unset,
				// transitions stay on.
				var navigationService = new FrameNavigationController(
					c.Resolve<INavigationFrameProvider>().NavigationFrame,
					c.Resolve<IViewModelFactory>(),
					c.ResolveNamed<IScheduler>("DispatcherHigh"),
					null,
					GetSuppressTransitions?.Invoke() ?? false);

				// Back is handled only while the history holds more than one entry. A count of 1
				// gives false. DistinctUntilChanged passes on only the changes.
				c.Resolve<IBackButtonManager>()
					.RegisterHandler(
						BackButtonHandlerPriority.ViewActivitiesController,
						navigationService.ObserveNavigation()
							.Select(notfif => notfif.History.Count > 1)
							.DistinctUntilChanged(),
						ct => navigationService.GoBackAsync(ct),
						c.ResolveNamed<IScheduler>("DispatcherHigh"));

				// Routes are registered before the controller is returned, so the first consumer
				// sees every page.
				RegisterPages?.Invoke(navigationService);

				return navigationService;
			});
			container.Register(c => new OnCanvasBackButtonProvider());
			// Resolved inside the controller factory above, so registration order within
			// Initialize makes no difference. Device, mouse and keyboard triggers are combined
			// with the on-canvas back button.
			container.Register<IBackButtonManager>(c => new BackButtonManager(
				BackTriggers.Device | BackTriggers.Mouse | BackTriggers.Keyboard,
				c.Resolve<OnCanvasBackButtonProvider>()));
		}

		/// <summary>
		/// Registers the routes to the <see cref="INavigationController"/>.
		/// </summary>
		[ModuleAction]
		public static Action<global::Umbrella.Navigation.Presentation.INavigationController> RegisterPages { get; set; }

		/// <summary>
		/// Returns a value indicating if the navigation transitions are suppressed.
		/// </summary>
		[ModuleAction(IsRequired = false)]
		public static Func<bool> GetSuppressTransitions { get; }
	}
}
