/*
 * A UWP user control whose constructor just loads its XAML-defined content.
 */
using Windows.UI.Xaml.Controls;

namespace Umbrella.Modules.Diagnostics
{
	public sealed partial class ViewActivitiesController : UserControl
	{
		public ViewActivitiesController()
		{
			// Named XAML elements stay null until this call builds them.
			this.InitializeComponent();
		}
	}
}
