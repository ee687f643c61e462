/*
 * Chooses the command bar's template visual state and the system status bar's foreground colour
 * from two inputs: the State string and IsValuePresent. Each input's change callback calls
 * UpdateState with its own new value and the other's current value, so every update sees both.
 * UpdateState does nothing between Unloaded and the next Loaded. The remaining properties only
 * carry commands, a title, and bookmark and download flags for the template to bind to.
 */
using velneNex.Umbrella.Presentation.ActiveCommands;
using System;
using System.Windows.Input;
using Windows.UI;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;
using Uno.Extensions;

namespace LearnEnglish.Views.Controls
{
    public partial class LessonCommandBar : Control
    {
        #region States

        public string State
        {
            get { return (string)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }        

        /// <summary>
        /// An empty string, like any unknown value, matches no named state in UpdateState.
        /// </summary>
        public static readonly DependencyProperty StateProperty =
            DependencyProperty.Register(
              nameof(State),
              typeof(string),
              typeof(LessonCommandBar),
              new PropertyMetadata(string.Empty, OnStateChanged));


        /// <summary>
        /// Maybe runs the update only when the sender is a LessonCommandBar.
        /// </summary>
        private static void OnStateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            sender.Maybe<LessonCommandBar>(commandBar =>
            {
                // A non-string value becomes null, which UpdateState treats as an unknown state.
                var state = args?.NewValue as string;
                commandBar.UpdateState(state, commandBar.IsValuePresent);
            });
        }

        #endregion

        #region IsValuePresent

        /// <summary>
        /// Matters only when State is none of "HeaderHidden", "TitleHidden" or "Normal"; then it
        /// picks the light instead of the dark empty state.
        /// </summary>
        public bool IsValuePresent
        {
            get { return (bool)GetValue(IsValuePresentProperty); }
            set { SetValue(IsValuePresentProperty, value); }
        }

        public static readonly DependencyProperty IsValuePresentProperty =
            DependencyProperty.Register(nameof(IsValuePresent), typeof(bool), typeof(LessonCommandBar), new PropertyMetadata(false, OnValuePresentChanged));

        private static void OnValuePresentChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            sender.Maybe<LessonCommandBar>(commandBar =>
            {
                // A null or non-bool value counts as false.
                bool? value = args.NewValue as bool?;

                commandBar.UpdateState(commandBar.State, value != null && (bool)value);
            });            
        }

        #endregion

        #region ActiveCommand properties

        /// <summary>
        /// The bookmark and download commands are only stored here for the template to bind;
        /// nothing in this class invokes them.
        /// </summary>
        public static readonly DependencyProperty BookmarkCommandProperty =
            DependencyProperty.Register(nameof(BookmarkCommand), typeof(IActiveCommand), typeof(LessonCommandBar), new PropertyMetadata(null));

        public IActiveCommand BookmarkCommand
        {
            get { return (IActiveCommand)GetValue(BookmarkCommandProperty); }
            set { SetValue(BookmarkCommandProperty, value); }
        }

        public static readonly DependencyProperty UnbookmarkCommandProperty =
            DependencyProperty.Register(nameof(UnbookmarkCommand), typeof(IActiveCommand), typeof(LessonCommandBar), new PropertyMetadata(null));

        public IActiveCommand UnbookmarkCommand
        {
            get { return (IActiveCommand)GetValue(UnbookmarkCommandProperty); }
            set { SetValue(UnbookmarkCommandProperty, value); }
        }

        public static readonly DependencyProperty DownloadCommandProperty =
            DependencyProperty.Register(nameof(DownloadCommand), typeof(IActiveCommand), typeof(LessonCommandBar), new PropertyMetadata(null));

        public IActiveCommand DownloadCommand
        {
            get { return (IActiveCommand)GetValue(DownloadCommandProperty); }
            set { SetValue(DownloadCommandProperty, value); }
        }

        public static readonly DependencyProperty RemoveDownloadCommandProperty =
            DependencyProperty.Register(nameof(RemoveDownloadCommand), typeof(IActiveCommand), typeof(LessonCommandBar), new PropertyMetadata(null));

        public IActiveCommand RemoveDownloadCommand
        {
            get { return (IActiveCommand)GetValue(RemoveDownloadCommandProperty); }
            set { SetValue(RemoveDownloadCommandProperty, value); }
        }

        /// <summary>
        /// Unlike the other commands, this one is a plain ICommand.
        /// </summary>
        public static readonly DependencyProperty CloseCommandProperty =
            DependencyProperty.Register(nameof(CloseCommand), typeof(ICommand), typeof(LessonCommandBar), new PropertyMetadata(null));

        public ICommand CloseCommand
        {
            get { return (ICommand)GetValue(CloseCommandProperty); }
            set { SetValue(CloseCommandProperty, value); }
        }

        #endregion

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(nameof(Title), typeof(string), typeof(LessonCommandBar), new PropertyMetadata(string.Empty));

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public static readonly DependencyProperty IsBookmarkedProperty = DependencyProperty.Register(nameof(IsBookmarked), typeof(bool), typeof(LessonCommandBar), new PropertyMetadata(false));

        public bool IsBookmarked
        {
            get { return (bool)GetValue(IsBookmarkedProperty); }
            set { SetValue(IsBookmarkedProperty, value); }
        }

        public static readonly DependencyProperty DownloadProgressProperty = DependencyProperty.Register(nameof(DownloadProgress), typeof(double), typeof(LessonCommandBar), new PropertyMetadata(0d));

        public double DownloadProgress
        {
            get { return (double)GetValue(DownloadProgressProperty); }
            set { SetValue(DownloadProgressProperty, value); }
        }

        public static readonly DependencyProperty IsDownloadableProperty = DependencyProperty.Register(nameof(IsDownloadable), typeof(bool), typeof(LessonCommandBar), new PropertyMetadata(false));

        public bool IsDownloadable
        {
            get { return (bool)GetValue(IsDownloadableProperty); }
            set { SetValue(IsDownloadableProperty, value); }
        }

        public static readonly DependencyProperty IsDownloadingProperty = DependencyProperty.Register(nameof(IsDownloading), typeof(bool), typeof(LessonCommandBar), new PropertyMetadata(false));

        public bool IsDownloading
        {
            get { return (bool)GetValue(IsDownloadingProperty); }
            set { SetValue(IsDownloadingProperty, value); }
        }

        public static readonly DependencyProperty IsDownloadedProperty = DependencyProperty.Register(nameof(IsDownloaded), typeof(bool), typeof(LessonCommandBar), new PropertyMetadata(false));

        public bool IsDownloaded
        {
            get { return (bool)GetValue(IsDownloadedProperty); }
            set { SetValue(IsDownloadedProperty, value); }
        }

        /// <summary>
        /// Gates UpdateState: true from construction and on Loaded, false after Unloaded. Changes
        /// made while it is false are dropped and not replayed on the next Loaded, so the visual
        /// state can lag the properties until one of them changes again.
        /// </summary>
        private bool _canUpdate;
        public LessonCommandBar()
        {
            _canUpdate = true;
            // The control's default style is looked up by this string key.
            this.DefaultStyleKey = "LessonCommandBar";

            this.Loaded += LessonCommandBar_Loaded;
            this.Unloaded += LessonCommandBar_Unloaded;
        }

        private void LessonCommandBar_Loaded(object sender, RoutedEventArgs e)
        {
            _canUpdate = true;
        }

        private void LessonCommandBar_Unloaded(object sender, RoutedEventArgs e)
        {
            _canUpdate = false;
        }

        private void UpdateState(string status, bool isValuePresent)
        {
            if (_canUpdate)
            {
                // The current view's status bar is fetched on every update, and its foreground
                // colour follows the chosen state.
                var statusBar = StatusBar.GetForCurrentView();

                // The checks run in order and compare ordinally (case-sensitive), so the two
                // header states win over IsValuePresent. Example: "TitleHidden" with
                // IsValuePresent true gives VisibleWithTitleState with black text. An empty State
                // with IsValuePresent true gives EmptyLightState with white text, and with false
                // it gives EmptyDarkState.
                if ("HeaderHidden".Equals(status, StringComparison.Ordinal))
                {
                    VisualStateManager.GoToState(this, "VisibleNoTitleState", true);
                    statusBar.ForegroundColor = Colors.Black;
                }
                else if ("TitleHidden".Equals(status, StringComparison.Ordinal))
                {
                    VisualStateManager.GoToState(this, "VisibleWithTitleState", true);
                    statusBar.ForegroundColor = Colors.Black;
                }
                else if ("Normal".Equals(status, StringComparison.Ordinal) || isValuePresent)
                {
                    VisualStateManager.GoToState(this, "EmptyLightState", true);
                    statusBar.ForegroundColor = Colors.White;
                }
                else
                {
                    // Reached by a null, empty or other string when no value is present.
                    VisualStateManager.GoToState(this, "EmptyDarkState", true);
                    statusBar.ForegroundColor = Colors.Black;
                }
            }
        }
    }
}
