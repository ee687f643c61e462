/*
 * Builds a circular vector icon as a Path whose four closed figures are fixed point data and whose
 * colour and alignment are bound to the control that templates it. Build creates a name scope and
 * a Path, stretches the Path uniformly, writes the figures through Uno's GeometryHelper, then
 * passes the Path to XamlApply, whose callback adds three TemplatedParent bindings. The view that
 * comes back gets the name scope attached and is returned. Two concentric circles traced in
 * opposite directions form a ring around the two smaller figures inside it.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Stateless; every Build call starts from scratch and returns a separate tree.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC23 {

		/// <summary>
		/// Yields the bound, scoped Path as an Android view; callers get a new object each time.
		/// </summary>
		public Android.Views.View Build()
		{
			// Kept aside until the view is built, then attached to it as the tree's own scope.
			var nameScope = new Windows.UI.Xaml.NameScope();
			var __that = new Windows.UI.Xaml.Shapes.Path();

			// The drawing's box is 0 to 17 on both axes, so uniform stretching keeps it square
			// whatever size the element gets.
			__that.Stretch = Windows.UI.Xaml.Media.Stretch.Uniform;
			__that.Data = (Windows.UI.Xaml.Media.Geometry)Uno.Media.GeometryHelper.Build(
				context =>
				{
					// First figure is a band about 0.677 thick, its outer bottom edge at y 12.563
					// and inner edge at 11.886, running between x 4.435 and 12.564 and rising at
					// each end to rounded caps at y 10.362.
					context.BeginFigure(new Windows.Foundation.Point(4.7739999, 10.362), true, false);
					context.BezierTo(new Windows.Foundation.Point(4.9599999, 10.362), new Windows.Foundation.Point(5.1119999, 10.513), new Windows.Foundation.Point(5.1119999, 10.7), true, false);
					context.LineTo(new Windows.Foundation.Point(5.1119999, 11.886), true, false);
					context.LineTo(new Windows.Foundation.Point(11.887, 11.886), true, false);
					context.LineTo(new Windows.Foundation.Point(11.887, 10.7), true, false);
					context.BezierTo(new Windows.Foundation.Point(11.887, 10.513), new Windows.Foundation.Point(12.038, 10.362), new Windows.Foundation.Point(12.225, 10.362), true, false);
					context.BezierTo(new Windows.Foundation.Point(12.412, 10.362), new Windows.Foundation.Point(12.564, 10.513), new Windows.Foundation.Point(12.564, 10.7), true, false);
					context.LineTo(new Windows.Foundation.Point(12.564, 12.225001), true, false);
					context.BezierTo(new Windows.Foundation.Point(12.564, 12.412), new Windows.Foundation.Point(12.412, 12.563), new Windows.Foundation.Point(12.225, 12.563), true, false);
					context.LineTo(new Windows.Foundation.Point(4.7739999, 12.563), true, false);
					context.BezierTo(new Windows.Foundation.Point(4.5859999, 12.563), new Windows.Foundation.Point(4.4349999, 12.412), new Windows.Foundation.Point(4.4350001, 12.225001), true, false);
					context.LineTo(new Windows.Foundation.Point(4.4350001, 10.7), true, false);
					context.BezierTo(new Windows.Foundation.Point(4.4349999, 10.513), new Windows.Foundation.Point(4.5859999, 10.362), new Windows.Foundation.Point(4.7739999, 10.362), true, false);
					// Closing returns to the start (4.774, 10.362), which the last Bezier already
					// reached.
					context.SetClosedState(true);
					// Second figure is symmetric about x ≈ 8.499, midway between 7.144 and 9.854:
					// a stem from y 4.437 to 8.163 widens to about x 6.0 to 11.0 and narrows to a
					// rounded tip whose lowest point is (10.823 + 6 × 10.886 + 10.823) / 8 ≈
					// 10.87.
					context.BeginFigure(new Windows.Foundation.Point(7.313, 4.4370003), true, false);
					context.LineTo(new Windows.Foundation.Point(9.684, 4.4370003), true, false);
					context.BezierTo(new Windows.Foundation.Point(9.7779999, 4.4370003), new Windows.Foundation.Point(9.8540001, 4.5130005), new Windows.Foundation.Point(9.8540001, 4.6060004), true, false);
					context.LineTo(new Windows.Foundation.Point(9.8540001, 8.1630006), true, false);
					context.LineTo(new Windows.Foundation.Point(10.87, 8.1630006), true, false);
					context.BezierTo(new Windows.Foundation.Point(11.02, 8.1630006), new Windows.Foundation.Point(11.097, 8.3450005), new Windows.Foundation.Point(10.989, 8.4520005), true, false);
					context.LineTo(new Windows.Foundation.Point(8.619, 10.823001), true, false);
					context.BezierTo(new Windows.Foundation.Point(8.5549998, 10.886), new Windows.Foundation.Point(8.4419999, 10.886), new Windows.Foundation.Point(8.3789999, 10.823001), true, false);
					context.LineTo(new Windows.Foundation.Point(6.0079999, 8.4520005), true, false);
					context.BezierTo(new Windows.Foundation.Point(5.9009999, 8.3450005), new Windows.Foundation.Point(5.979, 8.1630006), new Windows.Foundation.Point(6.1279998, 8.1630006), true, false);
					context.LineTo(new Windows.Foundation.Point(7.1440003, 8.1630006), true, false);
					context.LineTo(new Windows.Foundation.Point(7.1440003, 4.6060004), true, false);
					context.BezierTo(new Windows.Foundation.Point(7.1440001, 4.5130005), new Windows.Foundation.Point(7.22, 4.4370003), new Windows.Foundation.Point(7.313, 4.4370003), true, false);
					context.SetClosedState(true);
					// Inner circle of radius 7.5 about (8.5, 8.5), drawn as four Bezier quarter
					// arcs from the top through left, bottom and right; the control-point offset
					// 4.136 is about 0.55 of the radius, close to a true circle.
					context.BeginFigure(new Windows.Foundation.Point(8.5, 1.0), true, false);
					context.BezierTo(new Windows.Foundation.Point(4.3639999, 1.0), new Windows.Foundation.Point(1.0, 4.3640003), new Windows.Foundation.Point(1.0, 8.5000005), true, false);
					context.BezierTo(new Windows.Foundation.Point(1.0, 12.636), new Windows.Foundation.Point(4.3639999, 16.0), new Windows.Foundation.Point(8.5, 16.0), true, false);
					context.BezierTo(new Windows.Foundation.Point(12.636, 16.0), new Windows.Foundation.Point(16.0, 12.636), new Windows.Foundation.Point(16.0, 8.5000005), true, false);
					context.BezierTo(new Windows.Foundation.Point(16.0, 4.3640003), new Windows.Foundation.Point(12.636, 1.0), new Windows.Foundation.Point(8.5, 1.0), true, false);
					// Every corner of the first two figures lies inside this circle; the farthest,
					// (12.564, 12.563), is about 5.75 from the centre.
					context.SetClosedState(true);
					// Outer circle of radius 8.5 about the same centre, traced from the top
					// through right, bottom and left, opposite to the inner one, so the inner
					// circle cuts a hole and only a ring 1 unit wide remains.
					context.BeginFigure(new Windows.Foundation.Point(8.5, 0.0), true, false);
					context.BezierTo(new Windows.Foundation.Point(13.187, 0.0), new Windows.Foundation.Point(17.0, 3.8130007), new Windows.Foundation.Point(17.0, 8.5000005), true, false);
					context.BezierTo(new Windows.Foundation.Point(17.0, 13.187001), new Windows.Foundation.Point(13.187, 17.0), new Windows.Foundation.Point(8.5, 17.0), true, false);
					context.BezierTo(new Windows.Foundation.Point(3.813, 17.0), new Windows.Foundation.Point(0.0, 13.187001), new Windows.Foundation.Point(0.0, 8.5000005), true, false);
					context.BezierTo(new Windows.Foundation.Point(0.0, 3.8130007), new Windows.Foundation.Point(3.813, 0.0), new Windows.Foundation.Point(8.5, 0.0), true, false);
					context.SetClosedState(true);
				}
			);
			// The callback only sets bindings on c; the helper's result is the view that receives
			// the name scope.
			var view = __that.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(c =>
			{
				// Fill tracks the templated parent's Foreground, so the ring and the figures
				// inside it take the host control's text colour.
				c.SetBinding(Windows.UI.Xaml.Shapes.Shape.FillProperty, new Windows.UI.Xaml.Data.Binding
				{
					Path = (Windows.UI.Xaml.PropertyPath)"Foreground",
					RelativeSource = new Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				}
				);
				// Vertical and horizontal alignment follow the parent's content alignment, so the
				// host decides where the square icon sits.
				c.SetBinding(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new Windows.UI.Xaml.Data.Binding
				{
					Path = (Windows.UI.Xaml.PropertyPath)"VerticalContentAlignment",
					RelativeSource = new Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				}
				);
				c.SetBinding(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new Windows.UI.Xaml.Data.Binding
				{
					Path = (Windows.UI.Xaml.PropertyPath)"HorizontalContentAlignment",
					RelativeSource = new Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				}
				);
			}
			);
			// Attaching the scope to the view keeps name lookups for this tree apart from the page
			// it is placed in, and is skipped when the view is null.
			var spreader0 = view as Windows.UI.Xaml.DependencyObject;
			if (view != null)
			{
				Windows.UI.Xaml.NameScope.SetNameScope(spreader0, nameScope);
			}

			return view;
		}
	}
}
