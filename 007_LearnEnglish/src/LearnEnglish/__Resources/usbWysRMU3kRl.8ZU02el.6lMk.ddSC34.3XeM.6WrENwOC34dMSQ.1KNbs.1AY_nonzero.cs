/*
 * Builds a vector icon as a Path for an Android Uno UI target: an arrow pointing right and a frame
 * open on its right side, with the arrow crossing the gap in that side. The 20 by 20 unit geometry
 * is drawn as two figures and scaled to the element by uniform stretch. Fill, width and alignments
 * are bound to the templated parent, so the control whose template holds the icon decides its
 * colour, size and placement. Each Build call makes a new Path and name scope.
 */
using Uno;
using Uno.Extensions;
using Uno.UI;
using Uno.UI.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Holds only the Build factory and no fields, so every instance produces the same icon.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC34
	{
		/// <summary>
		/// Sets geometry and stretch, then the bindings through the handler, then a name scope, and
		/// returns the path; nothing is kept between calls.
		/// </summary>
		public global::Android.Views.View Build()
		{
			var ownerScope = new global::Windows.UI.Xaml.NameScope();
			var view = new global::Windows.UI.Xaml.Shapes.Path
			{
				// Uniform stretch keeps the 1:1 ratio of the 20 by 20 bounds, so a bound Width of
				// 24 draws the icon 24 by 24 when the height allows.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(c =>
				{
					// Arrow figure: it starts at the top of the upper head stroke, (14.988,
					// 5.436), runs down that stroke to the tip near (20, 10.454), back along the
					// lower stroke to (14.652, 15.319), then left along the shaft's bottom edge
					// and back along its top edge.
					c.BeginFigure(new global::Windows.Foundation.Point(14.988499, 5.4355), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(15.11025, 5.4354999), new global::Windows.Foundation.Point(15.232, 5.4819999), new global::Windows.Foundation.Point(15.325, 5.5749999), true, false);
					c.LineTo(new global::Windows.Foundation.Point(19.86, 10.11), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(19.954, 10.204), new global::Windows.Foundation.Point(20, 10.327), new global::Windows.Foundation.Point(19.999, 10.45), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(19.999, 10.452), new global::Windows.Foundation.Point(20, 10.453), new global::Windows.Foundation.Point(20, 10.454), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(20, 10.596), new global::Windows.Foundation.Point(19.934999, 10.72), new global::Windows.Foundation.Point(19.837, 10.807), true, false);
					// Lower head stroke; its inner edge returns from (14.652, 14.646) to (18.366,
					// 10.93), where the shaft meets the head.
					c.LineTo(new global::Windows.Foundation.Point(15.325, 15.319), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(15.232, 15.412), new global::Windows.Foundation.Point(15.11, 15.458), new global::Windows.Foundation.Point(14.988, 15.458), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(14.867, 15.458), new global::Windows.Foundation.Point(14.745, 15.412), new global::Windows.Foundation.Point(14.652, 15.319), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(14.466, 15.133), new global::Windows.Foundation.Point(14.466, 14.832), new global::Windows.Foundation.Point(14.652, 14.646), true, false);
					c.LineTo(new global::Windows.Foundation.Point(18.366, 10.93), true, false);
					// Shaft bottom edge, running left to x 4.104; the shaft is 0.952 thick, from y
					// 9.978 to 10.93, and the two curves after this give it a round left end of
					// radius 0.476.
					c.LineTo(new global::Windows.Foundation.Point(4.104, 10.93), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(3.841, 10.93), new global::Windows.Foundation.Point(3.628, 10.717), new global::Windows.Foundation.Point(3.628, 10.454), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(3.628, 10.191), new global::Windows.Foundation.Point(3.841, 9.9780002), new global::Windows.Foundation.Point(4.104, 9.9780002), true, false);
					c.LineTo(new global::Windows.Foundation.Point(18.381, 9.9780002), true, false);
					c.LineTo(new global::Windows.Foundation.Point(14.652, 6.249), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(14.466, 6.063), new global::Windows.Foundation.Point(14.466, 5.7609999), new global::Windows.Foundation.Point(14.652, 5.5749999), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(14.745001, 5.4819999), new global::Windows.Foundation.Point(14.86675, 5.4354999), new global::Windows.Foundation.Point(14.988499, 5.4355), true, false);
					c.SetClosedState(true);
					// Frame figure: a 12.744 by 20 outline with a stroke width of 0.953, traced as
					// one contour around both the outside and the inside, so the opening on the
					// right side from y 4.581 to 16.346 is part of the shape and needs no second
					// figure.
					c.BeginFigure(new global::Windows.Foundation.Point(0.47600007, 0), true, false);
					c.LineTo(new global::Windows.Foundation.Point(12.268, 0), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(12.531, 0), new global::Windows.Foundation.Point(12.744, 0.21399975), new global::Windows.Foundation.Point(12.744, 0.47699976), true, false);
					c.LineTo(new global::Windows.Foundation.Point(12.744, 4.105), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(12.744, 4.3679999), new global::Windows.Foundation.Point(12.531, 4.581), new global::Windows.Foundation.Point(12.268, 4.581), true, false);
					// These two curves round the end of the upper arm with radius 0.476, half the
					// stroke width of 0.953; the lower arm's end at y 16.346 is rounded the same
					// way.
					c.BezierTo(new global::Windows.Foundation.Point(12.005, 4.581), new global::Windows.Foundation.Point(11.792, 4.3679999), new global::Windows.Foundation.Point(11.792, 4.105), true, false);
					c.LineTo(new global::Windows.Foundation.Point(11.792, 0.95300007), true, false);
					c.LineTo(new global::Windows.Foundation.Point(0.95300007, 0.95300007), true, false);
					c.LineTo(new global::Windows.Foundation.Point(0.95300007, 19.048), true, false);
					c.LineTo(new global::Windows.Foundation.Point(11.792, 19.048), true, false);
					c.LineTo(new global::Windows.Foundation.Point(11.792, 16.822), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(11.792, 16.559), new global::Windows.Foundation.Point(12.005, 16.346), new global::Windows.Foundation.Point(12.268, 16.346), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(12.531, 16.346), new global::Windows.Foundation.Point(12.744, 16.559), new global::Windows.Foundation.Point(12.744, 16.822), true, false);
					c.LineTo(new global::Windows.Foundation.Point(12.744, 19.524), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(12.744, 19.787), new global::Windows.Foundation.Point(12.531, 20), new global::Windows.Foundation.Point(12.268, 20), true, false);
					c.LineTo(new global::Windows.Foundation.Point(0.47600007, 20), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(0.21300006, 20), new global::Windows.Foundation.Point(0, 19.787), new global::Windows.Foundation.Point(0, 19.524), true, false);
					c.LineTo(new global::Windows.Foundation.Point(0, 0.47699976), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(0, 0.21399975), new global::Windows.Foundation.Point(0.21300006, 0), new global::Windows.Foundation.Point(0.47600007, 0), true, false);
					c.SetClosedState(true);
				})
			}.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0)(c34 =>
			{
				// Every binding takes its source from the templated parent, so they resolve only
				// when the path is part of a control template; Fill follows the parent's
				// Foreground.
				c34.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("Foreground"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				// The Width binding, together with uniform stretch, sets the drawn size.
				c34.SetBinding(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("Width"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				// Vertical and horizontal alignment mirror the parent's content alignments.
				c34.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("VerticalContentAlignment"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				c34.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("HorizontalContentAlignment"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
			}));
			// Attaches the scope made at the start to the new path as its owner.
			var dependencyObject = view as global::Windows.UI.Xaml.DependencyObject;
			if (dependencyObject != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(dependencyObject, ownerScope);
			}
			
			// Returned as the Android view the caller expects.
			return view;
		}
	}
}
