/*
 * Registers a layout registry and a view-activities controller in the container, both as factory
 * lambdas, so their dependencies are resolved inside the lambdas rather than during Initialize.
 * The registry comes from Layouts.BuildRegistry: the root panel from IRootPanelProvider is wrapped
 * in a PanelViewPresenterAdapter, and five diagnostics page types are mapped, each under a name,
 * onto that presenter. The controller receives that registry along with other resolved services
 * and the "GenericBackgroundProcessing" scheduler.
 */
using velneNex.Umbrella.Activities.ViewActivities;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Presentation.Activities;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Views.Activities.Layouting;
using Umbrella.Modules.Base;
using velneNex.Umbrella.Views.Activities;
using velneNex.Umbrella.Views;
using velneNex.Umbrella;

namespace Umbrella.Modules.Activities
{
    [Module("ApplicationView")]
    public static class ActivitiesViewModule
    {
        public static void Initialize(Container container)
        {
            container.Register<ILayoutRegistry>(c => Umbrella.Modules.Activities.Layouts.BuildRegistry(c, new velneNex.Umbrella.Views.Services.ViewPresenters.PanelViewPresenterAdapter(c.Resolve<Umbrella.Modules.Application.IRootPanelProvider>().Panel)));
            container.Register<IViewActivitiesController>(c => new ViewActivitiesController(c.Resolve<IViewActivityRegistry>(), c.Resolve<IActivityLauncher>(), c.Resolve<IViewModelFactory>(), c.Resolve<IViewProvider>(), c.Resolve<ILayoutRegistry>(), c.ResolveNamed<System.Reactive.Concurrency.IScheduler>("GenericBackgroundProcessing"), true));
        }
    }

    public class Layouts
	{
		public velneNex.Umbrella.Views.Services.ViewPresenters.IViewPresenter VisualRoot { get; }

		/// <summary>
		/// Kept from construction, though nothing in this class reads it.
		/// </summary>
		private readonly Microsoft.Practices.ServiceLocation.IServiceLocator _serviceLocator;

		public static velneNex.Umbrella.Views.Activities.Layouting.ILayoutRegistry BuildRegistry(Microsoft.Practices.ServiceLocation.IServiceLocator serviceLocator, velneNex.Umbrella.Views.Services.ViewPresenters.IViewPresenter visualRoot)
		{
			var registry = new velneNex.Umbrella.Views.Activities.Layouting.LayoutRegistry();
			// The constructor runs InitializePresentersCore, so DiagnosticsPresenter is set before
			// RegisterLayoutsCore reads it; calling RegisterLayoutsCore first would register pages
			// against a null presenter.
			var layout = new Layouts(serviceLocator, visualRoot);

			layout.RegisterLayoutsCore(registry);

			return registry;
		}

		private Layouts(Microsoft.Practices.ServiceLocation.IServiceLocator serviceLocator, velneNex.Umbrella.Views.Services.ViewPresenters.IViewPresenter visualRoot)
		{
			this._serviceLocator = serviceLocator;

			this.VisualRoot = visualRoot;

			this.InitializePresentersCore();
		}

		private void InitializePresentersCore()
		{
		    // Sets a static flag, so each Layouts construction changes a process-wide setting as a
		    // side effect.
		    velneNex.Umbrella.Client.Commands.CommandProvider2.DisableEventThreadCapture = false;
			// All diagnostics pages share the visual root as their presenter.
			this.DiagnosticsPresenter = this.VisualRoot;
		}

		private void RegisterLayoutsCore(velneNex.Umbrella.Views.Activities.Layouting.LayoutRegistry registry)
		{
            // Each page type is paired with the presenter and a unique name; adding a diagnostics
            // page means adding a line here.
            registry.RegisterPage<Umbrella.Modules.Diagnostics.ViewActivitiesController>(this.DiagnosticsPresenter, "Diagnostics_ViewActivitiesController");
            registry.RegisterPage<Umbrella.Modules.Diagnostics.ViewPool>(this.DiagnosticsPresenter, "Diagnostics_ViewPool");
			registry.RegisterPage<Umbrella.Modules.Diagnostics.Diagnostics>(this.DiagnosticsPresenter, "Diagnostics");
			registry.RegisterPage<Umbrella.Modules.Diagnostics.Logging>(this.DiagnosticsPresenter, "DiagLogging");
			registry.RegisterPage<Umbrella.Modules.Diagnostics.Performance>(this.DiagnosticsPresenter, "DiagPerformance");
		}

		private velneNex.Umbrella.Views.Services.ViewPresenters.IViewPresenter DiagnosticsPresenter { get; set; }
	}
}
