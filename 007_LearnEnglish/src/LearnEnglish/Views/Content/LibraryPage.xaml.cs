/*
 * Code-behind for the library page, which only loads its XAML-defined content when constructed.
 */
using LearnEnglish.Views.Behaviors;
using LearnEnglish.Views.Controls;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;

namespace LearnEnglish.Views.Content
{
    public sealed partial class LibraryPage : Page
    {
        private class StaticResources
        {
        }

        public LibraryPage()
        {
            // Builds the elements declared in the page's XAML; it must run before code touches any
            // of them.
            this.InitializeComponent();
        }
    }
}
