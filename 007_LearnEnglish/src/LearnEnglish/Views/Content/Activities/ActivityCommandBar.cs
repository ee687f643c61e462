/*
 * Code-behind for a XAML user control; construction only loads its markup.
 */
using Windows.UI.Xaml.Controls;

namespace LearnEnglish.Views.Content.Activities
{
	public sealed partial class ActivityCommandBar : UserControl
	{
		public ActivityCommandBar()
		{
			// Builds the element tree declared in the control's XAML.
			this.InitializeComponent();
		}
	}
}
