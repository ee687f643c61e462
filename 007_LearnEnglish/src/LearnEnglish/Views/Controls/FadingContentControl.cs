/*
 * Shows a DataTemplate held in Content and switches the template between its "Visible" and
 * "Hidden" visual states, with transitions, whenever IsVisible changes.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;

using Uno.Disposables;
using Uno.Extensions;

namespace LearnEnglish.Views.Controls
{
    public partial class FadingContentControl: Control
    {
        /// <summary>
        /// The default is Collapsed, which runs no callback, so no visual state is set until the
        /// value first changes.
        /// </summary>
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(nameof(IsVisible), typeof(Visibility), typeof(FadingContentControl), new PropertyMetadata(Visibility.Collapsed, OnIsVisibleChanged));
        public Visibility IsVisible
        {
            get { return (Visibility)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        private static void OnIsVisibleChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            // Only Visible maps to the "Visible" state; every other value picks "Hidden".
            sender.Maybe<FadingContentControl>(content =>
            {
                if((Visibility)args.NewValue == Visibility.Visible)
                {
                    VisualStateManager.GoToState(content, "Visible", true);               
                }
                else
                {
                    VisualStateManager.GoToState(content, "Hidden", true);
                }
            });
        }

        /// <summary>
        /// Holds a DataTemplate rather than the content itself.
        /// </summary>
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(DataTemplate), typeof(FadingContentControl), new PropertyMetadata(null));
        public DataTemplate Content
        {
            get => (DataTemplate)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }
    }
}
