/*
 * Builds a chevron-like band as one closed Path figure and returns it as an Android view. It uses
 * the same steps as the builder above: a new name scope, geometry from the GeometryHelper
 * callback, fill and alignment bound to the templated parent, and then the scope attached to the
 * returned Path.
 */
namespace LearnEnglish.__Resources
{
    internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC5
    {
        public global::Android.Views.View Build()
        {
            global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
            var __codegen__SubType_5 = new global::Windows.UI.Xaml.Shapes.Path()
            {
                // The points span about x -0.046 to 12 and y -0.046 to 7.13. In a 24 by 24 box,
                // the width limits the scale to about 1.99, so the shape is drawn about 24 wide
                // and 14.3 tall. The vertical alignment binding places the spare height.
                Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
                /* _Data */ Data = global::Uno.Media.GeometryHelper.Build(c =>
                {
                    // The figure starts at the inner vertex (6, 6.127) and climbs to (0.699,
                    // 0.135). It then rounds the left end and runs down the outer edge to the
                    // bottom tip at (6, 7.13).
                    c.BeginFigure(new global::Windows.Foundation.Point(6, 6.127),
                        isFilled: true,
                        isClosed: false);
                    c.LineTo(new global::Windows.Foundation.Point(0.699, 0.135), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.553, -0.031), new global::Windows.Foundation.Point(0.3, -0.046), new global::Windows.Foundation.Point(0.135, 0.1), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(-0.03, 0.246), new global::Windows.Foundation.Point(-0.046, 0.5), new global::Windows.Foundation.Point(0.1, 0.665), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(5.7, 6.995), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(5.776, 7.081), new global::Windows.Foundation.Point(5.885, 7.13), new global::Windows.Foundation.Point(6, 7.13), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(6.114, 7.13), new global::Windows.Foundation.Point(6.224, 7.081), new global::Windows.Foundation.Point(6.299, 6.995), true, false);
                    // From the bottom tip the outer edge rises to (11.899, 0.665), and the curves
                    // after it round the right end.
                    c.LineTo(new global::Windows.Foundation.Point(11.899, 0.665), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(11.967, 0.589), new global::Windows.Foundation.Point(12, 0.494), new global::Windows.Foundation.Point(12, 0.4), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(12, 0.289), new global::Windows.Foundation.Point(11.954, 0.179), new global::Windows.Foundation.Point(11.865, 0.1), true, false);
                    // The last curve ends at (11.3, 0.135), not at the start point.
                    // SetClosedState(true) therefore draws the straight inner edge back to (6,
                    // 6.127), about 8.0 long from dx 5.3 and dy 5.992. That mirrors the left inner
                    // edge from (6, 6.127) to (0.699, 0.135).
                    c.BezierTo(new global::Windows.Foundation.Point(11.7, -0.046), new global::Windows.Foundation.Point(11.447, -0.031), new global::Windows.Foundation.Point(11.3, 0.135), true, false);
                    c.SetClosedState(true);
                     return;
                } )
            };
            global::Windows.UI.Xaml.Shapes.Path __parentSubject_6 = __codegen__SubType_5; if(__parentSubject_6 != null) // Path
            {
                var __codegen__SubType_0 = __parentSubject_6; // Path
                ((global::Uno.UI.Controls.BindableView)__codegen__SubType_0).SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding()
                {
                    // Fill follows the templated parent's Foreground here too, so the color
                    // changes with the hosting control.
                    Path = "Foreground",
                    RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                });
                ((global::Uno.UI.Controls.BindableView)__codegen__SubType_0).SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding()
                {
                    Path = "VerticalContentAlignment",
                    RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                });
                ((global::Uno.UI.Controls.BindableView)__codegen__SubType_0).SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding()
                {
                    Path = "HorizontalContentAlignment",
                    RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                });
            }
            Windows.UI.Xaml.DependencyObject __o = __parentSubject_6;
            if (__o != null)
            {
                // Each call attaches its own new scope to its own new Path, so icons built by
                // separate calls do not share names.
                Windows.UI.Xaml.NameScope.SetNameScope(__o, nameScope);
            }
            return __parentSubject_6;
        }
    }
}
