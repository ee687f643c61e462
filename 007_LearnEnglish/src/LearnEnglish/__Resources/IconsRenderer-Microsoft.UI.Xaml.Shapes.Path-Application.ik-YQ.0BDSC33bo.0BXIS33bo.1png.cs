/*
 * Builds a vector icon as a Path shape for an Android Uno UI target: a rounded rectangle outline
 * with a tail pointing down, drawn as an outer and an inner contour, holding three rows of bars,
 * each row a short bar followed by a long one. The geometry sits in a 20 by 17.5 unit box and is
 * scaled to the element by uniform stretch. Fill colour, width and alignment are bound to the
 * templated parent, so the icon takes its look from whichever control template creates it. Each
 * call to Build makes a fresh Path and name scope, so no state is shared between calls.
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
	/// Holds only the Build factory and has no fields, so instances carry no state and every
	/// instance yields the same icon.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC33
	{
		/// <summary>
		/// Creates the path, sets its geometry and stretch, attaches the four template bindings
		/// through the handler, gives it its own name scope and returns it; nothing is cached, so
		/// two calls give two independent views.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// Created before the Path so it can be attached at the end; the path becomes the root
			// of this fresh scope rather than joining any scope of the caller.
			var ownerScope = new global::Windows.UI.Xaml.NameScope();
			var view = new global::Windows.UI.Xaml.Shapes.Path
			{
				// Uniform scales the geometry's bounds, 20 wide by 17.5 tall, by one factor to fit
				// the element and keeps the aspect ratio: with a bound Width of 40 the factor is 2
				// and the icon is 35 tall, provided the available height allows it.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(c =>
				{
					// First of three rows of bars, all 0.833 tall: this long bar spans x 7.5 to
					// 15.833 at y 9.167 to 10, built as a straight top edge, a rounded right end,
					// a straight bottom edge and a rounded left end. The true, false arguments
					// follow the stream geometry pattern: the figure is filled and starts open,
					// and SetClosedState closes it afterwards.
					c.BeginFigure(new global::Windows.Foundation.Point(7.9169998, 9.1669998), true, false);
					c.LineTo(new global::Windows.Foundation.Point(15.417, 9.1669998), true, false);
					// Two Bezier segments make each semicircular end: from (15.417, 9.167) the
					// curve bends through control points at x 15.647 and 15.833 to (15.833,
					// 9.583), the vertical middle of the bar, and the next segment mirrors it down
					// to y 10, so the cap radius is half the bar height, about 0.417.
					c.BezierTo(new global::Windows.Foundation.Point(15.646999, 9.1669998), new global::Windows.Foundation.Point(15.833, 9.3529998), new global::Windows.Foundation.Point(15.833, 9.5829999), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(15.833, 9.8139998), new global::Windows.Foundation.Point(15.646999, 9.9999998), new global::Windows.Foundation.Point(15.417, 9.9999997), true, false);
					c.LineTo(new global::Windows.Foundation.Point(7.9169998, 9.9999997), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(7.6869998, 9.9999998), new global::Windows.Foundation.Point(7.4999998, 9.8139998), new global::Windows.Foundation.Point(7.4999998, 9.5829999), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(7.4999998, 9.3529998), new global::Windows.Foundation.Point(7.6869998, 9.1669998), new global::Windows.Foundation.Point(7.9169998, 9.1669998), true, false);
					// Closes the figure, joining the end of the last curve to the start point; the
					// next BeginFigure starts a separate contour.
					c.SetClosedState(true);
					// Short bar of the same row, x 4.167 to 5.833, to the left of the long bar
					// with a gap of about 1.667 units; it uses the same two-curve caps.
					c.BeginFigure(new global::Windows.Foundation.Point(4.5839998, 9.1669998), true, false);
					c.LineTo(new global::Windows.Foundation.Point(5.4169998, 9.1669998), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(5.6469998, 9.1669998), new global::Windows.Foundation.Point(5.8339999, 9.3529998), new global::Windows.Foundation.Point(5.8339999, 9.5829999), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(5.8339999, 9.8139998), new global::Windows.Foundation.Point(5.6469998, 9.9999998), new global::Windows.Foundation.Point(5.4169998, 9.9999997), true, false);
					c.LineTo(new global::Windows.Foundation.Point(4.5839998, 9.9999997), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(4.3539998, 9.9999998), new global::Windows.Foundation.Point(4.1669998, 9.8139998), new global::Windows.Foundation.Point(4.1669998, 9.5829999), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(4.1669998, 9.3529998), new global::Windows.Foundation.Point(4.3539998, 9.1669998), new global::Windows.Foundation.Point(4.5839998, 9.1669998), true, false);
					c.SetClosedState(true);
					// Second row repeats the first two figures moved up by 2.5 units, to y 6.667
					// to 7.5; changing a row's spacing means shifting every y value of both its
					// bars together.
					c.BeginFigure(new global::Windows.Foundation.Point(7.9169998, 6.6669998), true, false);
					c.LineTo(new global::Windows.Foundation.Point(15.417, 6.6669998), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(15.646999, 6.6669998), new global::Windows.Foundation.Point(15.833, 6.8529999), new global::Windows.Foundation.Point(15.833, 7.0829997), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(15.833, 7.3139998), new global::Windows.Foundation.Point(15.646999, 7.4999998), new global::Windows.Foundation.Point(15.417, 7.4999998), true, false);
					c.LineTo(new global::Windows.Foundation.Point(7.9169998, 7.4999998), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(7.6869998, 7.4999998), new global::Windows.Foundation.Point(7.4999998, 7.3139998), new global::Windows.Foundation.Point(7.4999998, 7.0829997), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(7.4999998, 6.8529999), new global::Windows.Foundation.Point(7.6869998, 6.6669998), new global::Windows.Foundation.Point(7.9169998, 6.6669998), true, false);
					c.SetClosedState(true);
					c.BeginFigure(new global::Windows.Foundation.Point(4.5839998, 6.6669998), true, false);
					c.LineTo(new global::Windows.Foundation.Point(5.4169998, 6.6669998), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(5.6469998, 6.6669998), new global::Windows.Foundation.Point(5.8339999, 6.8529999), new global::Windows.Foundation.Point(5.8339999, 7.0829997), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(5.8339999, 7.3139998), new global::Windows.Foundation.Point(5.6469998, 7.4999998), new global::Windows.Foundation.Point(5.4169998, 7.4999998), true, false);
					c.LineTo(new global::Windows.Foundation.Point(4.5839998, 7.4999998), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(4.3539998, 7.4999998), new global::Windows.Foundation.Point(4.1669998, 7.3139998), new global::Windows.Foundation.Point(4.1669998, 7.0829997), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(4.1669998, 6.8529999), new global::Windows.Foundation.Point(4.3539998, 6.6669998), new global::Windows.Foundation.Point(4.5839998, 6.6669998), true, false);
					c.SetClosedState(true);
					// Third row, another 2.5 units higher at y 4.167 to 5, so the three rows sit
					// at equal steps of 2.5.
					c.BeginFigure(new global::Windows.Foundation.Point(7.9169998, 4.1669998), true, false);
					c.LineTo(new global::Windows.Foundation.Point(15.417, 4.1669998), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(15.646999, 4.1669998), new global::Windows.Foundation.Point(15.833, 4.3529997), new global::Windows.Foundation.Point(15.833, 4.5829997), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(15.833, 4.8139997), new global::Windows.Foundation.Point(15.646999, 5), new global::Windows.Foundation.Point(15.417, 5), true, false);
					c.LineTo(new global::Windows.Foundation.Point(7.9169998, 5), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(7.6869998, 5), new global::Windows.Foundation.Point(7.4999998, 4.8139997), new global::Windows.Foundation.Point(7.4999998, 4.5829997), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(7.4999998, 4.3529997), new global::Windows.Foundation.Point(7.6869998, 4.1669998), new global::Windows.Foundation.Point(7.9169998, 4.1669998), true, false);
					c.SetClosedState(true);
					c.BeginFigure(new global::Windows.Foundation.Point(4.5839998, 4.1669998), true, false);
					c.LineTo(new global::Windows.Foundation.Point(5.4169998, 4.1669998), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(5.6469998, 4.1669998), new global::Windows.Foundation.Point(5.8339999, 4.3529997), new global::Windows.Foundation.Point(5.8339999, 4.5829997), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(5.8339999, 4.8139997), new global::Windows.Foundation.Point(5.6469998, 5), new global::Windows.Foundation.Point(5.4169998, 5), true, false);
					c.LineTo(new global::Windows.Foundation.Point(4.5839998, 5), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(4.3539998, 5), new global::Windows.Foundation.Point(4.1669998, 4.8139997), new global::Windows.Foundation.Point(4.1669998, 4.5829997), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(4.1669998, 4.3529997), new global::Windows.Foundation.Point(4.3539998, 4.1669998), new global::Windows.Foundation.Point(4.5839998, 4.1669998), true, false);
					c.SetClosedState(true);
					// Inner contour of the outline, inset by 0.833 from the outer contour below: a
					// rectangle from (0.833, 0.833) to (19.166, 13.333) whose bottom edge breaks
					// between x 6.25 and 9.583 for the tail.
					c.BeginFigure(new global::Windows.Foundation.Point(0.83299971, 0.83300018), true, false);
					c.LineTo(new global::Windows.Foundation.Point(0.83299971, 13.333), true, false);
					c.LineTo(new global::Windows.Foundation.Point(6.2499998, 13.333), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(6.4809997, 13.333), new global::Windows.Foundation.Point(6.6669998, 13.52), new global::Windows.Foundation.Point(6.6669998, 13.75), true, false);
					c.LineTo(new global::Windows.Foundation.Point(6.6669998, 16.077), true, false);
					// The tail's inner edge runs diagonally from the tip at (6.667, 16.077) up to
					// (9.289, 13.455), and a short curve then rounds it into the bottom edge at y
					// 13.333.
					c.LineTo(new global::Windows.Foundation.Point(9.289, 13.455), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(9.3669996, 13.377), new global::Windows.Foundation.Point(9.473, 13.333), new global::Windows.Foundation.Point(9.5829997, 13.333), true, false);
					c.LineTo(new global::Windows.Foundation.Point(19.165999, 13.333), true, false);
					c.LineTo(new global::Windows.Foundation.Point(19.165999, 0.83300018), true, false);
					c.SetClosedState(true);
					// Outer contour: a 20 by 14.166 rectangle with corners rounded by about 0.417,
					// plus a tail whose tip reaches y 17.5, which sets the full height of the
					// geometry's bounds.
					c.BeginFigure(new global::Windows.Foundation.Point(0.41699982, 0), true, false);
					c.LineTo(new global::Windows.Foundation.Point(19.584, 0), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(19.814, 0), new global::Windows.Foundation.Point(20, 0.18599987), new global::Windows.Foundation.Point(20, 0.41599941), true, false);
					c.LineTo(new global::Windows.Foundation.Point(20f, 13.75f), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(20, 13.98), new global::Windows.Foundation.Point(19.814, 14.166), new global::Windows.Foundation.Point(19.584, 14.166), true, false);
					c.LineTo(new global::Windows.Foundation.Point(9.7549996, 14.166), true, false);
					// Diagonal outer edge of the tail, from the bottom edge at x 9.755 down to the
					// rounded tip near (6.25, 17.5); the three curves that follow round the tip
					// and climb back to x 5.833.
					c.LineTo(new global::Windows.Foundation.Point(6.5439999, 17.377), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(6.4649999, 17.458), new global::Windows.Foundation.Point(6.3589997, 17.5), new global::Windows.Foundation.Point(6.2499998, 17.5), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(6.1969998, 17.5), new global::Windows.Foundation.Point(6.1429998, 17.488999), new global::Windows.Foundation.Point(6.0909998, 17.467999), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(5.9349998, 17.404), new global::Windows.Foundation.Point(5.8329998, 17.250999), new global::Windows.Foundation.Point(5.8329999, 17.083), true, false);
					c.LineTo(new global::Windows.Foundation.Point(5.8329999, 14.166), true, false);
					c.LineTo(new global::Windows.Foundation.Point(0.41699982, 14.166), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(0.1869998, 14.166), new global::Windows.Foundation.Point(0, 13.98), new global::Windows.Foundation.Point(0, 13.75), true, false);
					c.LineTo(new global::Windows.Foundation.Point(0, 0.41599941), true, false);
					c.BezierTo(new global::Windows.Foundation.Point(0, 0.18599987), new global::Windows.Foundation.Point(0.1869998, 0), new global::Windows.Foundation.Point(0.41699982, 0), true, false);
					c.SetClosedState(true);
				})
			}.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0)(c33 =>
			{
				// The handler passed to the apply call sets the bindings on the new path. Every
				// source is the templated parent, so they resolve only when the path sits inside a
				// control template; Fill follows the parent's Foreground, so the icon's colour
				// changes with it.
				c33.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("Foreground"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				// Width is copied from the parent's Width; with uniform stretch this fixes the
				// drawn size, and the height follows from the 20 to 17.5 ratio when space allows.
				c33.SetBinding(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("Width"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				// The path's own alignments follow the parent's content alignments, so the icon is
				// placed inside the parent the way the parent places its content.
				c33.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("VerticalContentAlignment"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				c33.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
				{
					Path = new global::Windows.UI.Xaml.PropertyPath("HorizontalContentAlignment"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
			}));
			// Makes the new path the owner of the scope created at the start, so names registered
			// under it stay apart from those of other elements.
			var dependencyObject = view as global::Windows.UI.Xaml.DependencyObject;
			if (dependencyObject != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(dependencyObject, ownerScope);
			}
			
			// Returned directly as an Android view; the code relies on the Path being usable as
			// that native type on this platform.
			return view;
		}
	}
}
