/*
 * Shows or hides a bottom flyout by switching between the VisibleState and HiddenState visual
 * states, with transitions, whenever IsVisible changes; Source and FlyoutTemplate are only stored
 * for the control template to use.
 */
using Android.Content;
using Android.Runtime;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace LearnEnglish.Views.Controls
{
    public class BottomFlyoutControl : Control
    {
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // A visual state cannot be applied before the template exists, so a flyout already
            // visible when the template loads is shown again here; a false value is left to the
            // template's initial state.
            if (IsVisible)
                Show();
        }

        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(object), typeof(BottomFlyoutControl), new PropertyMetadata(null));
        public static readonly DependencyProperty FlyoutTemplateProperty = DependencyProperty.Register("FlyoutTemplate", typeof(DataTemplate), typeof(BottomFlyoutControl), new PropertyMetadata(null));
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(BottomFlyoutControl), new PropertyMetadata(false, OnIsVisibleChanged));

        public object Source
        {
            get => GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public DataTemplate FlyoutTemplate
        {
            get => (DataTemplate) (GetValue(FlyoutTemplateProperty));
            set => SetValue(FlyoutTemplateProperty, value);
        }

        public bool IsVisible
        {
            get => (bool) GetValue(IsVisibleProperty);
            set => SetValue(IsVisibleProperty, value);
        }
        
        /// <summary>
        /// The direct casts rely on the sender being a BottomFlyoutControl, which holds because the
        /// property is registered on this type; the new value is read back through IsVisible.
        /// </summary>
        private static void OnIsVisibleChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (((BottomFlyoutControl) sender).IsVisible)
                ((BottomFlyoutControl) sender).Show();
            else
                ((BottomFlyoutControl) sender).Hide();
        }

        private void Show()
        {
            // Passing true plays the template's visual transitions, so showing and hiding can
            // animate.
            VisualStateManager.GoToState(this, "VisibleState", true);
        }
        
        private void Hide()
        {
            VisualStateManager.GoToState(this, "HiddenState", true);
        }
    }
}
