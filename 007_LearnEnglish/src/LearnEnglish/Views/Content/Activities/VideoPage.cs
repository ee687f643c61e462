/*
 * Code-behind for a XAML page whose constructor only loads its markup.
 */
namespace LearnEnglish.Views.Content.Activities
{
    public sealed partial class VideoPage : global::Windows.UI.Xaml.Controls.Page
    {
        public VideoPage()
        {
            // Named elements from the markup are null until this runs.
            InitializeComponent();
        }
    }
}
