/*
 * Builds a vector icon as a Path for an Android Uno UI target: three filled circles of radius 1.5
 * stacked in a column, with centres 4.5 units apart. The geometry's bounds are 3 by 12 and are
 * scaled by uniform stretch. Fill and alignment come from the templated parent, but unlike the
 * other two builders here Width is not bound, so the size comes from layout alone.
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
	/// Holds only the Build factory and no fields.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC35
	{
		/// <summary>
		/// Each call returns a new Path with its own name scope; nothing is shared between calls.
		/// </summary>
		public global::Android.Views.View Build()
		{
			var ownerScope = new global::Windows.UI.Xaml.NameScope();
			var view = new global::Windows.UI.Xaml.Shapes.Path
			{
				// Uniform stretch keeps the 1:4 ratio of the 3 by 12 bounds: in an area 8 wide and
				// 40 tall the factor is the smaller of 8/3 and 40/12, about 2.667, so the icon is
				// drawn 8 by 32.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(c =>
				{
					// Bottom circle, centre (1.5, 10.5), drawn as four quarter arcs starting from
					// its top point. Each arc's control points sit 0.828 from its ends, about
					// 0.552 times the radius, the usual cubic Bezier approximation of a quarter
					// circle.
					c.BeginFigure(new global::Windows.Foundation.Point(1.5, 9), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(2.3280001, 9), new global::Windows.Foundation.Point(3, 9.672), new global::Windows.Foundation.Point(3, 10.5), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(3, 11.329), new global::Windows.Foundation.Point(2.3280001, 12), new global::Windows.Foundation.Point(1.5, 12), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(0.671, 12), new global::Windows.Foundation.Point(0, 11.329), new global::Windows.Foundation.Point(0, 10.5), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(0, 9.672), new global::Windows.Foundation.Point(0.671, 9), new global::Windows.Foundation.Point(1.5, 9), true, false);
					c.SetClosedState(true);
					// Middle circle, centre (1.5, 6), the bottom circle moved up by 4.5.
					c.BeginFigure(new global::Windows.Foundation.Point(1.5, 4.5), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(2.3280001, 4.5), new global::Windows.Foundation.Point(3, 5.1719999), new global::Windows.Foundation.Point(3, 6), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(3, 6.829), new global::Windows.Foundation.Point(2.3280001, 7.5), new global::Windows.Foundation.Point(1.5, 7.5), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(0.671, 7.5), new global::Windows.Foundation.Point(0, 6.829), new global::Windows.Foundation.Point(0, 6), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(0, 5.1719999), new global::Windows.Foundation.Point(0.671, 4.5), new global::Windows.Foundation.Point(1.5, 4.5), true, false);
					c.SetClosedState(true);
					// Top circle, centre (1.5, 1.5), touching the top and both side edges of the
					// bounds.
					c.BeginFigure(new global::Windows.Foundation.Point(1.5, 0), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(2.3280001, 0), new global::Windows.Foundation.Point(3, 0.67199993), new global::Windows.Foundation.Point(3, 1.5), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(3, 2.329), new global::Windows.Foundation.Point(2.3280001, 3), new global::Windows.Foundation.Point(1.5, 3), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(0.671, 3), new global::Windows.Foundation.Point(0, 2.329), new global::Windows.Foundation.Point(0, 1.5), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(0, 0.67199993), new global::Windows.Foundation.Point(0.671, 0), new global::Windows.Foundation.Point(1.5, 0), true, false);
					c.SetClosedState(true);
				})
			}.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0)(c35 =>
			{
				// Fill follows the templated parent's Foreground, so the dots take the parent's
				// colour.
				c35.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("Foreground"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				// Alignments follow the parent's content alignments; with no Width binding, the
				// width comes from layout and the stretch.
				c35.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("VerticalContentAlignment"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				c35.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("HorizontalContentAlignment"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
			}));
			var dependencyObject = view as global::Windows.UI.Xaml.DependencyObject;
			if (dependencyObject != null)
			{
				// Gives the new path the scope created at the start as its own name scope.
				global::Windows.UI.Xaml.NameScope.SetNameScope(dependencyObject, ownerScope);
			}
			
			return view;
		}
	}
}
