/*
 * Backs a UWP XAML page; its constructor only loads the markup-defined content.
 */
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace LearnEnglish.Views.Content
{
    public sealed partial class ResolutionPage : Page
    {
        public ResolutionPage()
        {
            this.InitializeComponent();
        }
    }
}
