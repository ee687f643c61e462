/*
 * Code-behind for a XAML user control that only builds its markup.
 */
using Windows.UI.Xaml.Controls;

namespace Umbrella.Modules.Diagnostics
{
	public sealed partial class Logging : UserControl
	{
		public Logging()
		{
			// Builds the XAML-declared element tree and wires its named fields.
			this.InitializeComponent();
		}
	}
}
