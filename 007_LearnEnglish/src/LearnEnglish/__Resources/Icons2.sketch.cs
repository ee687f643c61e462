/*
 * Builds a vector icon made only of straight edges as a Path, bound to the templating control for
 * colour and alignment. Build creates a name scope and a uniformly stretched Path, writes four
 * closed polygon figures through Uno's GeometryHelper, adds three TemplatedParent bindings in the
 * XamlApply callback, and attaches the scope to the returned view.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// No fields; each Build call is independent.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC24 {

		/// <summary>
		/// Returns the bound Path as an Android view, with the name scope set when the view is
		/// non-null.
		/// </summary>
		public Android.Views.View Build()
		{
			var nameScope = new Windows.UI.Xaml.NameScope();
			var __that = new Windows.UI.Xaml.Shapes.Path();

			// The figures span x 0 to about 89.66 and y 0 to about 109.38, a box taller than wide;
			// uniform stretching keeps that ratio.
			__that.Stretch = Windows.UI.Xaml.Media.Stretch.Uniform;
			__that.Data = (Windows.UI.Xaml.Media.Geometry)Uno.Media.GeometryHelper.Build(
				context =>
				{
					// Quadrilateral: top edge along y 79.271 from x 1.893 to 10.605, right edge
					// down to 81.914, then a slanted edge to (1.893, 90.625).
					context.BeginFigure(new Windows.Foundation.Point(1.8930011, 79.270998), true, false);
					context.LineTo(new Windows.Foundation.Point(10.605, 79.270998), true, false);
					context.LineTo(new Windows.Foundation.Point(10.605, 81.914), true, false);
					context.LineTo(new Windows.Foundation.Point(1.8930011, 90.625002), true, false);
					context.SetClosedState(true);
					// Isosceles triangle: top edge along y 56.241 from x 24.428 to 36.277, apex at
					// (30.352, 62.165), midway between them.
					context.BeginFigure(new Windows.Foundation.Point(24.428, 56.240999), true, false);
					context.LineTo(new Windows.Foundation.Point(36.277001, 56.240999), true, false);
					context.LineTo(new Windows.Foundation.Point(30.352, 62.164999), true, false);
					context.SetClosedState(true);
					// Fourteen-point outline; the edges from (84, 19.726) to (89.658, 25.384) and
					// from (5.658, 109.384) to (0, 103.726) each move 5.658 on both axes, so both
					// run at 45 degrees.
					context.BeginFigure(new Windows.Foundation.Point(84.0, 19.725999), true, false);
					context.LineTo(new Windows.Foundation.Point(89.657997, 25.383999), true, false);
					context.LineTo(new Windows.Foundation.Point(58.8, 56.241999), true, false);
					context.LineTo(new Windows.Foundation.Point(67.549004, 56.241999), true, false);
					context.LineTo(new Windows.Foundation.Point(45.988999, 77.801001), true, false);
					context.LineTo(new Windows.Foundation.Point(41.613999, 73.426001), true, false);
					context.LineTo(new Windows.Foundation.Point(21.981001, 93.059999), true, false);
					context.LineTo(new Windows.Foundation.Point(80.225998, 93.059999), true, false);
					context.LineTo(new Windows.Foundation.Point(80.225998, 79.270998), true, false);
					context.LineTo(new Windows.Foundation.Point(88.936997, 79.270998), true, false);
					context.LineTo(new Windows.Foundation.Point(88.936997, 101.771), true, false);
					context.LineTo(new Windows.Foundation.Point(81.043999, 101.771), true, false);
					// Consecutive points along y 101.771 are collinear, so the bottom edge stays
					// one straight run from x 88.937 to 13.269.
					context.LineTo(new Windows.Foundation.Point(80.225998, 101.771), true, false);
					context.LineTo(new Windows.Foundation.Point(13.269, 101.771), true, false);
					context.LineTo(new Windows.Foundation.Point(5.6579998, 109.384), true, false);
					context.LineTo(new Windows.Foundation.Point(0.0, 103.726), true, false);
					context.SetClosedState(true);
					// Quadrilateral with a vertical right edge at x 51.515 from y 0 to 41.002 and
					// a slanted lower edge to (40.462, 52.056).
					context.BeginFigure(new Windows.Foundation.Point(40.462002, 0.0), true, false);
					context.LineTo(new Windows.Foundation.Point(51.515, 0.0), true, false);
					context.LineTo(new Windows.Foundation.Point(51.515, 41.001999), true, false);
					context.LineTo(new Windows.Foundation.Point(40.462002, 52.056002), true, false);
					context.SetClosedState(true);
				}
			);
			// The callback sets bindings on c; the returned view is what Build scopes and returns.
			var view = __that.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(c =>
			{
				// Fill and the two alignments are read from the templated parent, so the icon
				// takes the host control's Foreground and content alignment.
				c.SetBinding(Windows.UI.Xaml.Shapes.Shape.FillProperty, new Windows.UI.Xaml.Data.Binding
				{
					Path = (Windows.UI.Xaml.PropertyPath)"Foreground",
					RelativeSource = new Windows.UI.Xaml.Data.RelativeSource(Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				}
				);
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
			// Gives the built tree its own name scope, only when there is a view to attach it to.
			var spreader0 = view as Windows.UI.Xaml.DependencyObject;
			if (view != null)
			{
				Windows.UI.Xaml.NameScope.SetNameScope(spreader0, nameScope);
			}

			return view;
		}
	}
}
