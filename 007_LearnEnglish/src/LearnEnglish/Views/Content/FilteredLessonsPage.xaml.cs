/*
 * Code-behind for a XAML page whose constructor only loads the UI declared in its markup.
 */
namespace LearnEnglish.Views.Content
{
	public sealed partial class FilteredLessonsPage : global::Windows.UI.Xaml.Controls.Page
	{
		public FilteredLessonsPage()
		{
			this.InitializeComponent();
		}
	}
}
