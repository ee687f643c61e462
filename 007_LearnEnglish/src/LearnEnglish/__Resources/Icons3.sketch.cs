/*
 * Builds a vector icon of curved bands and a diagonal stroke as a Path whose fill and alignment
 * are bound to the control that templates it. Build creates a name scope and a uniformly stretched
 * Path, writes four closed figures through Uno's GeometryHelper, adds three TemplatedParent
 * bindings inside the XamlApply callback, and attaches the scope to the view it gets back. Most of
 * the outline is symmetric about x = 60, and every straight step between arc ends moves 6 units on
 * each axis, a 45-degree edge.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Holds nothing between calls; each Build returns a new tree.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC25 {

		/// <summary>
		/// Returns the bound and scoped Path as an Android view.
		/// </summary>
		public Android.Views.View Build()
		{
			var nameScope = new Windows.UI.Xaml.NameScope();
			var __that = new Windows.UI.Xaml.Shapes.Path();

			// The drawing spans x 0 to 120 and y 0 to about 89, so uniform stretching keeps it a
			// wide shape in whatever box it gets.
			__that.Stretch = Windows.UI.Xaml.Media.Stretch.Uniform;
			__that.Data = (Windows.UI.Xaml.Media.Geometry)Uno.Media.GeometryHelper.Build(
				context =>
				{
					// First figure is symmetric about x = 60: an arc from (48, 76.992) up through
					// (60, 72.021) to (72, 76.992), then two 12-unit 45-degree edges meeting at
					// the point (60, 88.992).
					context.BeginFigure(new Windows.Foundation.Point(60.0, 72.021004), true, false);
					context.BezierTo(new Windows.Foundation.Point(64.686001, 72.021004), new Windows.Foundation.Point(68.929001, 73.920998), new Windows.Foundation.Point(72.0, 76.991997), true, false);
					context.LineTo(new Windows.Foundation.Point(60.0, 88.991997), true, false);
					context.LineTo(new Windows.Foundation.Point(48.0, 76.991997), true, false);
					context.BezierTo(new Windows.Foundation.Point(51.070999, 73.920998), new Windows.Foundation.Point(55.313, 72.021004), new Windows.Foundation.Point(60.0, 72.021004), true, false);
					context.SetClosedState(true);
					// Second figure is an arc band from (16, 44.992) to (54.071, 27.049); the step
					// from (22, 50.992) back to (16, 44.992) is 6 on each axis.
					context.BeginFigure(new Windows.Foundation.Point(54.070999, 27.049), true, false);
					context.LineTo(new Windows.Foundation.Point(43.202999, 37.917), true, false);
					context.BezierTo(new Windows.Foundation.Point(35.297, 40.507999), new Windows.Foundation.Point(28.053, 44.938), new Windows.Foundation.Point(22.0, 50.992001), true, false);
					context.LineTo(new Windows.Foundation.Point(16.000001, 44.992001), true, false);
					context.BezierTo(new Windows.Foundation.Point(25.95, 35.042), new Windows.Foundation.Point(39.254, 28.450001), new Windows.Foundation.Point(54.070999, 27.049), true, false);
					context.SetClosedState(true);
					// Third figure is a wider arc band whose outer edge runs from (0, 28.993)
					// through (60, 4.14) and whose inner edge passes (60, 12.625), ending with the
					// 6-by-6 step from (6, 34.993) to (0, 28.993).
					context.BeginFigure(new Windows.Foundation.Point(60.0, 4.1400004), true, false);
					context.BezierTo(new Windows.Foundation.Point(65.313, 4.1399999), new Windows.Foundation.Point(70.511002, 4.6329999), new Windows.Foundation.Point(75.553001, 5.567), true, false);
					context.LineTo(new Windows.Foundation.Point(68.073002, 13.047), true, false);
					context.BezierTo(new Windows.Foundation.Point(65.407001, 12.769), new Windows.Foundation.Point(62.714001, 12.625), new Windows.Foundation.Point(60.0, 12.625), true, false);
					context.BezierTo(new Windows.Foundation.Point(49.687, 12.625), new Windows.Foundation.Point(39.686001, 14.643), new Windows.Foundation.Point(30.277, 18.622999), true, false);
					context.BezierTo(new Windows.Foundation.Point(21.184, 22.469), new Windows.Foundation.Point(13.016, 27.976999), new Windows.Foundation.Point(6.0, 34.993), true, false);
					context.LineTo(new Windows.Foundation.Point(0.0, 28.993), true, false);
					context.BezierTo(new Windows.Foundation.Point(15.355, 13.637), new Windows.Foundation.Point(36.568, 4.1399999), new Windows.Foundation.Point(60.0, 4.1400004), true, false);
					context.SetClosedState(true);
					// Fourth figure is a diagonal stroke between the lines x + y = 105 and x + y =
					// 93: (99, 6), (76.119, 28.882), (55.33, 49.67) and (27, 78) each sum to about
					// 105, while (93, 0), (21, 72) and the final point each sum to about 93.
					context.BeginFigure(new Windows.Foundation.Point(93.0, 0.0), true, false);
					context.LineTo(new Windows.Foundation.Point(99.0, 5.9999996), true, false);
					context.LineTo(new Windows.Foundation.Point(93.842003, 11.158999), true, false);
					// The arcs attached on the x + y > 105 side mirror the left-hand figures about
					// x = 60, with 120 matching 0, 114 matching 6, 104 matching 16 and 98 matching
					// 22 at the same heights.
					context.BezierTo(new Windows.Foundation.Point(103.668, 15.437), new Windows.Foundation.Point(112.528, 21.520001), new Windows.Foundation.Point(120.0, 28.993), true, false);
					context.LineTo(new Windows.Foundation.Point(114.0, 34.993), true, false);
					context.BezierTo(new Windows.Foundation.Point(106.984, 27.976999), new Windows.Foundation.Point(98.816002, 22.469), new Windows.Foundation.Point(89.723, 18.622999), true, false);
					context.BezierTo(new Windows.Foundation.Point(88.931999, 18.288), new Windows.Foundation.Point(88.136002, 17.971001), new Windows.Foundation.Point(87.335999, 17.664), true, false);
					context.LineTo(new Windows.Foundation.Point(76.118999, 28.882), true, false);
					context.BezierTo(new Windows.Foundation.Point(86.823997, 31.744), new Windows.Foundation.Point(96.392998, 37.384998), new Windows.Foundation.Point(104.0, 44.993), true, false);
					context.LineTo(new Windows.Foundation.Point(98.0, 50.993), true, false);
					context.BezierTo(new Windows.Foundation.Point(90.003998, 42.997002), new Windows.Foundation.Point(79.931999, 37.833), new Windows.Foundation.Point(68.999001, 36.0), true, false);
					context.LineTo(new Windows.Foundation.Point(55.330002, 49.669998), true, false);
					context.BezierTo(new Windows.Foundation.Point(56.862, 49.490002), new Windows.Foundation.Point(58.419998, 49.394001), new Windows.Foundation.Point(60.0, 49.394001), true, false);
					context.BezierTo(new Windows.Foundation.Point(70.935001, 49.394001), new Windows.Foundation.Point(80.834, 53.827), new Windows.Foundation.Point(88.0, 60.993), true, false);
					context.LineTo(new Windows.Foundation.Point(82.0, 66.992996), true, false);
					// This inner arc mirrors the start of the left half, passing (60, 57.88) and
					// coming back to the stroke at (38.307, 66.692).
					context.BezierTo(new Windows.Foundation.Point(76.124001, 61.116001), new Windows.Foundation.Point(68.310001, 57.880001), new Windows.Foundation.Point(60.0, 57.880001), true, false);
					context.BezierTo(new Windows.Foundation.Point(51.833, 57.880001), new Windows.Foundation.Point(44.148001, 61.007), new Windows.Foundation.Point(38.306999, 66.692001), true, false);
					context.LineTo(new Windows.Foundation.Point(26.999999, 78.0), true, false);
					context.LineTo(new Windows.Foundation.Point(21.0, 72.0), true, false);
					context.LineTo(new Windows.Foundation.Point(32.004, 60.995998), true, false);
					context.LineTo(new Windows.Foundation.Point(32.0, 60.993), true, false);
					context.BezierTo(new Windows.Foundation.Point(32.106, 60.886002), new Windows.Foundation.Point(32.215, 60.783001), new Windows.Foundation.Point(32.323, 60.678001), true, false);
					// Closing draws a straight edge from the last point (32.323, 60.678) back to
					// the start (93, 0); that edge moves about 60.68 on each axis and so lies on x
					// + y = 93, forming the stroke's second side.
					context.SetClosedState(true);
				}
			);
			// Inside the callback c receives three bindings; the value the helper returns is then
			// scoped and returned.
			var view = __that.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(c =>
			{
				// The fill uses the templated parent's Foreground, so every band and the stroke
				// share the host control's colour.
				c.SetBinding(Windows.UI.Xaml.Shapes.Shape.FillProperty, new Windows.UI.Xaml.Data.Binding
				{
					Path = (Windows.UI.Xaml.PropertyPath)"Foreground",
					RelativeSource = new Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				}
				);
				// Alignment on both axes comes from the templated parent's content alignment
				// settings.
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
			// The scope is set on the view only when it is non-null, giving this tree its own name
			// lookups.
			var spreader0 = view as Windows.UI.Xaml.DependencyObject;
			if (view != null)
			{
				Windows.UI.Xaml.NameScope.SetNameScope(spreader0, nameScope);
			}

			return view;
		}
	}
}
