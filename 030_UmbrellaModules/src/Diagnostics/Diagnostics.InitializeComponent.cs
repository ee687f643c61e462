// The XAML halves of the diagnostics controls: each builds its element tree from its .xaml, embedded in this part.
namespace Umbrella.Modules.Diagnostics
{
	partial class Diagnostics
	{
		/// <summary>
		/// Loads the packaged Diagnostics.xaml into this instance. The ms-appx path must match
		/// where the file sits in the app package.
		/// </summary>
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Diagnostics/Diagnostics.xaml"));
	}

	partial class Logging
	{
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Diagnostics/Logging.xaml"));
	}

	partial class Performance
	{
		/// <summary>
		/// This control is a class of this namespace, separate from the Performance whose Measure
		/// times the module steps.
		/// </summary>
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Diagnostics/Performance.xaml"));
	}

	partial class ViewActivitiesController
	{
		/// <summary>
		/// This control shares its name with the view-activities controller but is a separate class
		/// with its own XAML.
		/// </summary>
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Diagnostics/ViewActivitiesController.xaml"));
	}

	partial class ViewPool
	{
		private void InitializeComponent() => global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///Diagnostics/ViewPool.xaml"));
	}
}
