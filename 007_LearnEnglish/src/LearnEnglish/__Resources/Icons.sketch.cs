/*
 * Builds one vector icon as a Path element whose outline comes from fixed point data and whose
 * fill and placement come from the control that templates it. Build creates a name scope and a
 * Path, fills the Path's Data with two closed figures through Uno's GeometryHelper, sets three
 * TemplatedParent bindings inside the XamlApply callback, then attaches the name scope to the
 * resulting view before returning it. Each call builds a new element tree, and the class keeps no
 * state between calls.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Has no fields, so one instance can serve any number of Build calls.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC22 {

		/// <summary>
		/// Returns whatever the XamlApply call yields, typed as an Android view, after giving it
		/// its own name scope.
		/// </summary>
		public Android.Views.View Build()
		{
			// Created first but attached only at the end, once the finished view exists.
			var nameScope = new Windows.UI.Xaml.NameScope();
			var __that = new Windows.UI.Xaml.Shapes.Path();

			// Uniform scaling fits the drawing into the space the element is given while keeping
			// its aspect ratio, so the coordinates below fix proportions rather than pixel sizes;
			// this drawing spans about 0 to 20 on both axes.
			__that.Stretch = Windows.UI.Xaml.Media.Stretch.Uniform;
			__that.Data = (Windows.UI.Xaml.Media.Geometry)Uno.Media.GeometryHelper.Build(
				context =>
				{
					// First figure is a band about 1.667 thick with rounded ends, rising on both
					// sides from y 19.995 to 14.578 and running along the bottom between x 0 and
					// 20, with its inner edge at y 18.328.
					context.BeginFigure(new Windows.Foundation.Point(0.83400011, 14.578), true, false);
					context.BezierTo(new Windows.Foundation.Point(1.293, 14.578), new Windows.Foundation.Point(1.6670001, 14.951), new Windows.Foundation.Point(1.6670001, 15.411), true, false);
					context.LineTo(new Windows.Foundation.Point(1.6670001, 18.328), true, false);
					context.LineTo(new Windows.Foundation.Point(18.334, 18.328), true, false);
					context.LineTo(new Windows.Foundation.Point(18.334, 15.411), true, false);
					context.BezierTo(new Windows.Foundation.Point(18.334, 14.951), new Windows.Foundation.Point(18.707001, 14.578), new Windows.Foundation.Point(19.167, 14.578), true, false);
					context.BezierTo(new Windows.Foundation.Point(19.627001, 14.578), new Windows.Foundation.Point(20.0, 14.951), new Windows.Foundation.Point(20.0, 15.411), true, false);
					context.LineTo(new Windows.Foundation.Point(20.0, 19.161), true, false);
					context.BezierTo(new Windows.Foundation.Point(20.0, 19.621), new Windows.Foundation.Point(19.627001, 19.995), new Windows.Foundation.Point(19.167, 19.995), true, false);
					context.LineTo(new Windows.Foundation.Point(0.83400011, 19.995), true, false);
					context.BezierTo(new Windows.Foundation.Point(0.373, 19.995), new Windows.Foundation.Point(0.0, 19.621), new Windows.Foundation.Point(0.0, 19.161), true, false);
					context.LineTo(new Windows.Foundation.Point(0.0, 15.411), true, false);
					context.BezierTo(new Windows.Foundation.Point(0.0, 14.951), new Windows.Foundation.Point(0.373, 14.578), new Windows.Foundation.Point(0.83400011, 14.578), true, false);
					// Closing joins the last Bezier end back to the start point (0.834, 14.578),
					// which it already equals, so no extra edge appears.
					context.SetClosedState(true);
					// Second figure is mirror-symmetric about x = 10: a stem from x 6.666 to
					// 13.333 between y 0 and 9.167 widens to about x 3.87 to 16.13, then narrows
					// to a rounded tip whose lowest point, at t = 0.5 of the Bezier, is (15.711 +
					// 6 × 15.867 + 15.711) / 8 ≈ 15.83.
					context.BeginFigure(new Windows.Foundation.Point(7.0830002, 0.0), true, false);
					context.LineTo(new Windows.Foundation.Point(12.916, 0.0), true, false);
					context.BezierTo(new Windows.Foundation.Point(13.146, 0.0), new Windows.Foundation.Point(13.333, 0.18700027), new Windows.Foundation.Point(13.333, 0.41699982), true, false);
					context.LineTo(new Windows.Foundation.Point(13.333, 9.1670003), true, false);
					context.LineTo(new Windows.Foundation.Point(15.833, 9.1670003), true, false);
					context.BezierTo(new Windows.Foundation.Point(16.202, 9.1670003), new Windows.Foundation.Point(16.391001, 9.6150002), new Windows.Foundation.Point(16.127001, 9.8780003), true, false);
					context.LineTo(new Windows.Foundation.Point(10.294, 15.711), true, false);
					context.BezierTo(new Windows.Foundation.Point(10.138, 15.867), new Windows.Foundation.Point(9.8610001, 15.867), new Windows.Foundation.Point(9.7049999, 15.711), true, false);
					context.LineTo(new Windows.Foundation.Point(3.872, 9.8780003), true, false);
					context.BezierTo(new Windows.Foundation.Point(3.6099999, 9.6150002), new Windows.Foundation.Point(3.799, 9.1670003), new Windows.Foundation.Point(4.1659999, 9.1670003), true, false);
					context.LineTo(new Windows.Foundation.Point(6.6659999, 9.1670003), true, false);
					context.LineTo(new Windows.Foundation.Point(6.6659999, 0.41699982), true, false);
					context.BezierTo(new Windows.Foundation.Point(6.6659999, 0.18700027), new Windows.Foundation.Point(6.8530002, 0.0), new Windows.Foundation.Point(7.0830002, 0.0), true, false);
					context.SetClosedState(true);
				}
			);
			// The callback receives the Path as c and only adds bindings; the helper's return
			// value is what gets the name scope and is returned.
			var view = __that.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(c =>
			{
				// Fill follows the templated parent's Foreground, so the icon takes its colour
				// from the control whose template hosts it.
				c.SetBinding(Windows.UI.Xaml.Shapes.Shape.FillProperty, new Windows.UI.Xaml.Data.Binding
				{
					Path = (Windows.UI.Xaml.PropertyPath)"Foreground",
					RelativeSource = new Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				}
				);
				// Both alignments copy the templated parent's content alignment, letting the host
				// control position the scaled icon.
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
			// The scope goes on the returned view itself, and only when Build has a non-null view
			// to attach it to.
			var spreader0 = view as Windows.UI.Xaml.DependencyObject;
			if (view != null)
			{
				Windows.UI.Xaml.NameScope.SetNameScope(spreader0, nameScope);
			}

			return view;
		}
	}
}
