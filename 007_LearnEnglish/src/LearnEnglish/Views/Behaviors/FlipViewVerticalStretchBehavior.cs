/*
 * Sizes a FlipView's height to fill the current window, minus an app-bar height from the
 * application resources and a configurable space above it. Two attached properties both feed one
 * sizing helper. The height is computed only when either property changes, and nothing here
 * recomputes it when the window is resized.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LearnEnglish.Views.Behaviors
{
    public class FlipViewVerticalStretchBehavior
    {
        #region StretchVertically attached property

        /// <summary>
        /// The FlipView is sized only when this changes to true. Setting it back to false leaves
        /// the last computed height in place.
        /// </summary>
        public static readonly DependencyProperty StretchVerticallyProperty =
            DependencyProperty.RegisterAttached(
                "StretchVertically",
                typeof(bool),
                typeof(FlipViewVerticalStretchBehavior),
                new PropertyMetadata(false, OnStretchVerticallyChanged));

        public static bool GetStretchVertically(DependencyObject obj)
        {
            return (bool)obj.GetValue(StretchVerticallyProperty);
        }

        public static void SetStretchVertically(DependencyObject obj, bool value)
        {
            obj.SetValue(StretchVerticallyProperty, value);
        }

        private static void OnStretchVerticallyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is FlipView flipview))
                return;

            if ((bool)e.NewValue)
            {
                SetSize(flipview, GetSpaceAboveFlipView(d));
            }
        }

        #endregion StretchVertically attached property

        #region SpaceAboveFlipView attached property

        /// <summary>
        /// A change to this value resizes the FlipView even when StretchVertically is false or
        /// unset.
        /// </summary>
        public static readonly DependencyProperty SpaceAboveFlipViewProperty =
            DependencyProperty.RegisterAttached(
                "SpaceAboveFlipView",
                typeof(double),
                typeof(FlipViewVerticalStretchBehavior),
                new PropertyMetadata(0.0, OnSpaceAboveFlipViewChanged));

        public static double GetSpaceAboveFlipView(DependencyObject obj)
        {
            return (double)obj.GetValue(SpaceAboveFlipViewProperty);
        }

        public static void SetSpaceAboveFlipView(DependencyObject obj, double value)
        {
            obj.SetValue(SpaceAboveFlipViewProperty, value);
        }

        private static void OnSpaceAboveFlipViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var flipview = d as FlipView;
            var value = (double)e.NewValue;
            if (flipview != null)
            {
                SetSize(flipview, value);
            }
        }

        #endregion SpaceAboveFlipView attached property

        /// <summary>
        /// Example: a window height of 800, an app bar of 100 and a topSpace of 50 give a Height of
        /// 650. The application resources must hold "ApplicationBarDouble" as a boxed double,
        /// because it is unboxed directly.
        /// </summary>
        private static void SetSize(FlipView flipView, double topSpace)
        {
            var windowHeight = Window.Current.Bounds.Height;
            var bottomBarHeight = (double)Application.Current.Resources["ApplicationBarDouble"];

            flipView.Height = windowHeight - bottomBarHeight - topSpace;
        }
    }
}
