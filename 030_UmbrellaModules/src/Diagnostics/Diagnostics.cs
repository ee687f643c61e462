/*
 * Code-behind for a XAML user control with no logic of its own.
 */
using Windows.UI.Xaml.Controls;

namespace Umbrella.Modules.Diagnostics
{
	public sealed partial class Diagnostics : UserControl
	{
		public Diagnostics()
		{
			// Loads the markup-defined UI; named elements are unset before this call.
			this.InitializeComponent();
		}
	}
}
