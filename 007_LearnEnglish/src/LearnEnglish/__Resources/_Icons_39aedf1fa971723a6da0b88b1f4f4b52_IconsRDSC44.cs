/*
 * Builds an icon as a Path shape whose geometry is drawn in a 20 by 20 coordinate box and
 * stretched uniformly to the size it is given. The geometry is five closed figures built in
 * sequence on one context. After the Path is constructed, XamlApply binds its fill, width and
 * alignment to the templated parent. Build then gives the root a fresh NameScope and returns it.
 */
namespace LearnEnglish.__Resources {
    internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC44 {
        
        public global::Android.Views.View Build() {
            global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
            global::Windows.UI.Xaml.Shapes.Path view;
            view = new global::Windows.UI.Xaml.Shapes.Path() {
                // Uniform keeps the aspect ratio. The figures span 0 to 20 on both axes, so a
                // bound Width of 40 scales every coordinate by 2 and the point (10, 0) lands at
                // (20, 0).
                Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
                Data = global::Uno.Media.GeometryHelper.Build((c)=>{
// First figure: a bar with rounded ends, running from x 9.537 to 10.37 and from y 7.572 to 16.256.
// Each end is two Bezier curves that meet on the bar's centre line at x 9.954.
c.BeginFigure(new global::Windows.Foundation.Point(9.9540005, 7.572), isFilled: true, isClosed: false);
c.BezierTo(new global::Windows.Foundation.Point(10.184, 7.572), new global::Windows.Foundation.Point(10.37, 7.7659998), new global::Windows.Foundation.Point(10.37, 8.0059996), isStroked: true, isSmoothJoin: false);
c.LineTo(new global::Windows.Foundation.Point(10.37, 15.821), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(10.37, 16.062), new global::Windows.Foundation.Point(10.184, 16.256001), new global::Windows.Foundation.Point(9.9540005, 16.256001), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(9.724, 16.256001), new global::Windows.Foundation.Point(9.5369997, 16.062), new global::Windows.Foundation.Point(9.5369997, 15.821), isStroked: true, isSmoothJoin: false);
c.LineTo(new global::Windows.Foundation.Point(9.5369997, 8.0059996), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(9.5369997, 7.7659998), new global::Windows.Foundation.Point(9.724, 7.572), new global::Windows.Foundation.Point(9.9540005, 7.572), isStroked: true, isSmoothJoin: false);
// Each figure is begun with isClosed false and closed only here, by SetClosedState(true) after its
// last segment, so the outline is joined back to the figure's start point.
c.SetClosedState(true);
c.BeginFigure(new global::Windows.Foundation.Point(9.96, 4.5749998), isFilled: true, isClosed: false);
c.BezierTo(new global::Windows.Foundation.Point(9.96, 4.5760002), new global::Windows.Foundation.Point(9.96, 4.5760002), new global::Windows.Foundation.Point(9.96, 4.5760002), isStroked: true, isSmoothJoin: false);
c.LineTo(new global::Windows.Foundation.Point(10.395, 4.5760002), isStroked: true, isSmoothJoin: false);
c.SetClosedState(true);
// Third figure: four Bezier quarter curves around (9.96, 4.576) with a radius of about 0.87, since
// 10.829 minus 9.96 is 0.869.
c.BeginFigure(new global::Windows.Foundation.Point(9.96, 3.7060001), isFilled: true, isClosed: false);
c.BezierTo(new global::Windows.Foundation.Point(10.439, 3.7060001), new global::Windows.Foundation.Point(10.829, 4.0970001), new global::Windows.Foundation.Point(10.829, 4.5760002), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(10.829, 5.0549998), new global::Windows.Foundation.Point(10.439, 5.4460001), new global::Windows.Foundation.Point(9.96, 5.4460001), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(9.4809999, 5.4460001), new global::Windows.Foundation.Point(9.0900002, 5.0549998), new global::Windows.Foundation.Point(9.0900002, 4.5760002), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(9.0900002, 4.0970001), new global::Windows.Foundation.Point(9.4809999, 3.7060001), new global::Windows.Foundation.Point(9.96, 3.7060001), isStroked: true, isSmoothJoin: false);
c.SetClosedState(true);
// The fourth and fifth figures are two rings of curves centred on (10, 10). This one has radius
// 9.13 (10 minus 0.87), and the next has radius 10, reaching the box edges at 0 and 20.
c.BeginFigure(new global::Windows.Foundation.Point(10, 0.86899996), isFilled: true, isClosed: false);
c.BezierTo(new global::Windows.Foundation.Point(4.9660001, 0.86900002), new global::Windows.Foundation.Point(0.87, 4.9650002), new global::Windows.Foundation.Point(0.87000012, 10), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(0.87, 15.034), new global::Windows.Foundation.Point(4.9660001, 19.129999), new global::Windows.Foundation.Point(10, 19.129999), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(15.035, 19.129999), new global::Windows.Foundation.Point(19.129999, 15.034), new global::Windows.Foundation.Point(19.129999, 10), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(19.129999, 4.9650002), new global::Windows.Foundation.Point(15.035, 0.86900002), new global::Windows.Foundation.Point(10, 0.86899996), isStroked: true, isSmoothJoin: false);
c.SetClosedState(true);
// This outermost figure sets the geometry's bounds at 0 to 20 on both axes, which are the bounds
// the uniform stretch scales against.
c.BeginFigure(new global::Windows.Foundation.Point(10, 0), isFilled: true, isClosed: false);
c.BezierTo(new global::Windows.Foundation.Point(15.514, 0), new global::Windows.Foundation.Point(20, 4.4850001), new global::Windows.Foundation.Point(20, 10), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(20, 15.514), new global::Windows.Foundation.Point(15.514, 20), new global::Windows.Foundation.Point(10, 20), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(4.4860001, 20), new global::Windows.Foundation.Point(0, 15.514), new global::Windows.Foundation.Point(0, 10), isStroked: true, isSmoothJoin: false);
c.BezierTo(new global::Windows.Foundation.Point(0, 4.4850001), new global::Windows.Foundation.Point(4.4860001, 0), new global::Windows.Foundation.Point(10, 0), isStroked: true, isSmoothJoin: false);
c.SetClosedState(true);
})
            }
            .Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(__owner =>             {
                // Fill follows the templated parent's Foreground, so the icon takes whatever
                // colour the hosting control is given; no fixed fill is set here.
                __owner.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                // Only Width is bound, not Height. Under Uniform stretch the width then sets the
                // drawn size, as in the 40-unit example above, whenever the available height does
                // not limit it.
                __owner.SetBinding(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = "Width", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                // Alignment comes from the parent's content alignment properties, so the icon is
                // placed inside the control the same way content would be.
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
