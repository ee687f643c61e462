/*
 * Code-behind for a XAML user control whose constructor loads its markup through
 * InitializeComponent.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Umbrella.Modules.Diagnostics
{
	public sealed partial class ViewPool : UserControl
	{
		public ViewPool()
		{
			this.InitializeComponent();
		}
	}
}
