/*
 * Builds an icon as a Path drawn from a single outline of lines and Bezier curves, stretched
 * uniformly to the size it is given. The outline is traced in one pass on the geometry context and
 * left open. XamlApply then binds fill, width and alignment to the templated parent, and Build
 * attaches a fresh NameScope to the root before returning it.
 */
namespace LearnEnglish.__Resources {
    internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC45 {
        
        public global::Android.Views.View Build() {
            global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
            global::Windows.UI.Xaml.Shapes.Path view;
            view = new global::Windows.UI.Xaml.Shapes.Path() {
                // Uniform keeps the aspect ratio. The outline's end points run from about 0 to
                // 23.9 horizontally and 0 to 20.9 vertically, so when width is the limiting side,
                // a Width of 48 gives a scale of about 2.
                Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
                Data = global::Uno.Media.GeometryHelper.Build((c)=>{
// The trace starts at (23.777, 6.881) and runs down a line to (20.896, 10.301). It then follows a
// wide arc left through (0.007, 10.05) and round to (19.901, 14.818).
c.BeginFigure(new global::Windows.Foundation.Point(23.777, 6.881), isFilled: true, isClosed: false);
c.BezierTo(new global::Windows.Foundation.Point(23.546, 6.728), new global::Windows.Foundation.Point(23.236, 6.789), new global::Windows.Foundation.Point(23.084, 7.02), isStroked: true, isSmoothJoin: false);
c.LineTo(new global::Windows.Foundation.Point(20.896, 10.301), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(20.837, 7.83), new global::Windows.Foundation.Point(19.994, 5.525), new global::Windows.Foundation.Point(18.425, 3.688), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(16.522, 1.458), new global::Windows.Foundation.Point(13.749, 0.117), new global::Windows.Foundation.Point(10.816, 0.008), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(5.072, -0.213), new global::Windows.Foundation.Point(0.218, 4.303), new global::Windows.Foundation.Point(0.007, 10.05), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(-0.203, 15.798), new global::Windows.Foundation.Point(4.301, 20.647), new global::Windows.Foundation.Point(10.049, 20.86), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(10.178, 20.864), new global::Windows.Foundation.Point(10.307, 20.867), new global::Windows.Foundation.Point(10.435, 20.867), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(14.496, 20.867), new global::Windows.Foundation.Point(18.182, 18.525), new global::Windows.Foundation.Point(19.901, 14.818), isStroked: true, isSmoothJoin: false);
// Two small curves through (19.658, 14.154) turn the trace around to (18.994, 14.397), where it
// starts back along the inner edge.
c.BezierTo(new global::Windows.Foundation.Point(20.017, 14.568), new global::Windows.Foundation.Point(19.908, 14.27), new global::Windows.Foundation.Point(19.658, 14.154), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(19.406, 14.037), new global::Windows.Foundation.Point(19.11, 14.147), new global::Windows.Foundation.Point(18.994, 14.397), isStroked: true, isSmoothJoin: false);
// The inner arc follows the outer one about one unit further in, passing (1.006, 10.087) and
// (10.779, 1.007) before ending at (19.907, 10.721).
c.BezierTo(new global::Windows.Foundation.Point(17.39, 17.856), new global::Windows.Foundation.Point(13.868, 19.991), new global::Windows.Foundation.Point(10.086, 19.86), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(4.889, 19.668), new global::Windows.Foundation.Point(0.816, 15.283), new global::Windows.Foundation.Point(1.006, 10.087), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(1.197, 4.89), new global::Windows.Foundation.Point(5.601, 0.841), new global::Windows.Foundation.Point(10.779, 1.007), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(13.433, 1.106), new global::Windows.Foundation.Point(15.943, 2.319), new global::Windows.Foundation.Point(17.665, 4.337), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(19.166, 6.094), new global::Windows.Foundation.Point(19.941, 8.329), new global::Windows.Foundation.Point(19.907, 10.721), isStroked: true, isSmoothJoin: false);
// From the inner arc's end, a line runs back to (17.081, 7.491). The short curves around (16.375,
// 7.443) round that corner before a line out to (19.987, 12.331).
c.LineTo(new global::Windows.Foundation.Point(17.081, 7.491), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(16.898, 7.282), new global::Windows.Foundation.Point(16.582, 7.261), new global::Windows.Foundation.Point(16.375, 7.443), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(16.167, 7.626), new global::Windows.Foundation.Point(16.146, 7.942), new global::Windows.Foundation.Point(16.328, 8.149), isStroked: true, isSmoothJoin: false);
c.LineTo(new global::Windows.Foundation.Point(19.987, 12.331), isStroked: true, isSmoothJoin: false);
// These curves round the point near (20.4, 12.5) before the line to (23.916, 7.574), and the last
// curve lands exactly on the start point (23.777, 6.881).
c.BezierTo(new global::Windows.Foundation.Point(20.082, 12.44), new global::Windows.Foundation.Point(20.22, 12.502), new global::Windows.Foundation.Point(20.363, 12.502), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(20.374, 12.502), new global::Windows.Foundation.Point(20.385, 12.501), new global::Windows.Foundation.Point(20.396, 12.501), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(20.551, 12.49), new global::Windows.Foundation.Point(20.693, 12.408), new global::Windows.Foundation.Point(20.779, 12.279), isStroked: true, isSmoothJoin: false);
c.LineTo(new global::Windows.Foundation.Point(23.916, 7.574), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(24.069, 7.344), new global::Windows.Foundation.Point(24.007, 7.034), new global::Windows.Foundation.Point(23.777, 6.881), isStroked: true, isSmoothJoin: false);
// The figure is left open rather than closed, but its last curve already ends on the start point,
// so the traced edge returns to where it began without a gap.
c.SetClosedState(false);
})
            }
            .Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(__owner =>             {
                // Fill takes the templated parent's Foreground, so the icon's colour follows the
                // hosting control. The remaining bindings give it the parent's Width and content
                // alignment.
                __owner.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                // Height is not bound, so under Uniform stretch a larger Width enlarges the icon
                // only as far as the available height allows.
                __owner.SetBinding(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Width", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                __owner.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                __owner.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
            });
            
            if (view != null) {
                global::Windows.UI.Xaml.NameScope.SetNameScope(view, nameScope);
            }
            
            return view;
        }
    }
}
