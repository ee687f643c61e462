/*
 * Runs the audio activity page: arriving on it turns the status bar foreground white, and leaving
 * it tells the page's view model to stop audio.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI;
using Windows.UI.Text;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace LearnEnglish.Views.Content.Activities
{
    public sealed partial class AudioPage : global::Windows.UI.Xaml.Controls.Page
    {
        public AudioPage()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            StatusBar.GetForCurrentView().ForegroundColor = Colors.White;
        }
        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // The base call runs first, then the audio stop, with CancellationToken.None so
            // nothing can cancel the stop. The null-conditional call does nothing when DataContext
            // is null or is not an AudioPageViewModel.
            base.OnNavigatedFrom(e);
            (DataContext as Presentation.AudioPageViewModel)?.StopAudio(System.Threading.CancellationToken.None);
        }
    }
}
