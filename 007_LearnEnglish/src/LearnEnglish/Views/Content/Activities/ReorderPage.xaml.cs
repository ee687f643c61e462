/*
 * Creates the reorder page and, on each navigation to it, runs the base handling and then sets the
 * status bar foreground to white.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Windows.UI;
using Windows.UI.ViewManagement;

namespace LearnEnglish.Views.Content.Activities
{
    public sealed partial class ReorderPage : Page
    {
        public ReorderPage()
        {
            // Builds the visual tree; on Android this is the in-code layout method, which ends by
            // calling the empty InitializeXamlOwner.
            this.InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);

            // The is var pattern always matches; it only introduces the statusBar variable.
            if(StatusBar.GetForCurrentView() is var statusBar)
            {
            	statusBar.ForegroundColor = Colors.White;
            }
        }
    }
}
