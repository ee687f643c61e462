/*
 * Sets up shared UI resources. The module registers an IResourcesService built on the Android
 * Context. It fills the application resource dictionary with an enum converter, caller resources
 * and layout metrics. Those metrics cover the status bar, application bar, split view pane and
 * one-pixel sizes. The module then hands the resources service and a key-lookup registry over the
 * application resources to ResourceHelper, and registers reflection extensions.
 */
using velneNex.Umbrella.Patterns.IoC;
using System;
using System.Linq;
using System.Reflection;
using Uno.UI;
using Uno.UI.Services;
using Umbrella.View.Converters;
using Umbrella.Modules.Base;

namespace Umbrella.Modules.Resources
{
	[Module(Phase = ModulePhase.ApplicationView, Position = ModulePhasePosition.After_Default)]
	public static class UIResourcesModule
	{
		public static void Initialize(Container container)
		{
			container.Register<IResourcesService>(c => new ResourcesService(c.Resolve<global::Android.Content.Context>()));
			// Runs before ResourceHelper.ResourcesService is set. The converter added there
			// resolves the service at lookup time, not now.
			RegisterResourcesCore(container, global::Windows.UI.Xaml.Application.Current.Resources);
			global::Windows.UI.Xaml.ResourceHelper.ResourcesService = container.Resolve<IResourcesService>();

			var registry = new global::Uno.Presentation.Resources.ResourceRegistry();
			// Each key is looked up in the application resources when requested, so entries added
			// later are still found.
			registry.RegisteLookup(key => global::Windows.UI.Xaml.Application.Current.Resources.UnoGetValueOrDefault(key));
			global::Windows.UI.Xaml.ResourceHelper.Registry = registry;

			container.Register<global::Uno.Reflection.IReflectionExtensions>(c => new global::Uno.Reflection.DefaultReflectionExtensions());
		}

		private static void RegisterResourcesCore(Container container, global::Windows.UI.Xaml.ResourceDictionary resources)
		{
			// IResourcesService is resolved again on every conversion.
			resources.Add("EnumToString", new FromEnumToStringConverter(key => container.Resolve<IResourcesService>().Get(key)));
			// The hook receives the same dictionary that Initialize passed in. It runs before the
			// metric entries below are added.
			RegisterResources?.Invoke(container, global::Windows.UI.Xaml.Application.Current.Resources);
			// Read once at startup, so the values derived from it are not updated when the window
			// is resized.
			var bounds = global::Windows.UI.Xaml.Window.Current.Bounds;

			global::Windows.Foundation.Metadata.ApiInformation.IsTypePresent("Windows.UI.ViewManagement.StatusBar");
			// The status bar's occluded height is reused for the double, top Thickness and
			// GridLength entries.
			var statusBarDouble = (global::Windows.UI.ViewManagement.StatusBar.GetForCurrentView() is var tmp1 && true ? tmp1.OccludedRect.Height : 0);
			resources.Add("StatusBarDouble", (double)statusBarDouble);
			resources.Add("StatusBarThickness", new global::Windows.UI.Xaml.Thickness(0, statusBarDouble, 0, 0));
			resources.Add("StatusBarGridLength", new global::Windows.UI.Xaml.GridLength(statusBarDouble));

			// https://github.com/material-components/material-components-android/blob/2f6fbc474bd1724659393b6345132c3a53c645d7/lib/java/com/google/android/material/bottomnavigation/res/values/dimens.xml#L19
			var applicationBarDouble = 56;
			resources.Add("ApplicationBarDouble", (double)applicationBarDouble);
			resources.Add("ApplicationBarGridLength", new global::Windows.UI.Xaml.GridLength(applicationBarDouble));


			// Example: a width of 400 with a 24 status bar gives Min(376, 320) = 320. A width of
			// 300 gives 276.
			var splitViewPaneDouble = global::System.Math.Min(bounds.Width - statusBarDouble, 320.0);
			resources.Add("SplitViewPaneDouble", (double)splitViewPaneDouble);
			resources.Add("SplitViewPaneGridLength", new global::Windows.UI.Xaml.GridLength(splitViewPaneDouble));

			var scaleAsDouble = (double)global::Uno.UI.ViewHelper.Scale;
			// Example: a scale of 2 gives 0.5, and a scale of 3 gives about 0.333.
			var tmp = 1.0 / scaleAsDouble;
			resources.Add("OnePixel", tmp);
			resources.Add("OnePixelDouble", tmp);
			resources.Add("OnePixelGridLength", new global::Windows.UI.Xaml.GridLength(tmp));
			resources.Add("OnePixelThicknessTop", new global::Windows.UI.Xaml.Thickness(0, tmp, 0, 0));
			resources.Add("OnePixelThicknessBottom", new global::Windows.UI.Xaml.Thickness(0, 0, 0, tmp));
		}

		/// <summary>
		/// Called with the container and application resources from RegisterResourcesCore. It is
		/// skipped when null.
		/// </summary>
		[ModuleAction]
		public static Action<Container, global::Windows.UI.Xaml.ResourceDictionary> RegisterResources { get; set; }
	}
}
