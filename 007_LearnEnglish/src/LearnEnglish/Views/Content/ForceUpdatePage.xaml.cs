/*
 * Code-behind for a XAML page that adds no logic beyond loading its markup-defined UI.
 */
namespace LearnEnglish.Views.Content
{
	public sealed partial class ForceUpdatePage : global::Windows.UI.Xaml.Controls.Page
	{
		public ForceUpdatePage()
		{
			this.InitializeComponent();
		}
	}
}
