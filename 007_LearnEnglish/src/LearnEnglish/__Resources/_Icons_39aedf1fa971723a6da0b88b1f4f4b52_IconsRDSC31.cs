/*
 * Builds, on each call to Build, a new Path shape and returns it as an Android view. The Path's
 * geometry is a fixed set of four closed figures laid out in a 20 by 20 coordinate box. The
 * geometry is created and assigned first, together with Uniform stretching. Four bindings then tie
 * the path's fill, width and alignment to the control whose template hosts it. Last, a name scope
 * created at the start is attached to the element the apply helper hands back. No state is kept
 * between calls, so every call yields an independent view with its own geometry and scope.
 */
using System.IO;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Collections;
using E = Uno.UI.ResourceResolver;

namespace LearnEnglish.__Resources
{
	/// <summary>
	/// The GeneratedCode attribute marks this class as tool output. The class holds no fields, so
	/// Build is its whole behaviour and repeated calls share nothing.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("uno-bootstrap", null)]
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC31
	{
		/// <summary>
		/// Returns a freshly built view on every call and caches nothing, so a caller that needs
		/// one shared instance must keep the result itself. The return type is the Android view
		/// base, which ties this class to the Android build of the app.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// A new NameScope per call keeps names registered under one built instance apart from
			// another's. The scope is attached only at the end, after the geometry and bindings
			// are set.
			var ns = new global::Windows.UI.Xaml.NameScope();
			// nameScope2 refers to the same object as ns, not a copy, and it is the variable used
			// later when the scope is attached.
			var nameScope2 = ns;
			// The Path is the root and only element. Its Stretch is set to Uniform next, so the
			// geometry's 0 to 20 coordinates are scaled to whatever space layout gives the Path,
			// keeping the aspect ratio; they are not pixel sizes.
			var rootInstance = new global::Windows.UI.Xaml.Shapes.Path();
			{
				((global::Windows.UI.Xaml.Shapes.Path)rootInstance).Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
				((global::Windows.UI.Xaml.Shapes.Path)rootInstance).Data = (global::Windows.UI.Xaml.Media.Geometry)(global::Uno.Media.GeometryHelper.Build(ctx =>
				{
					// Each BeginFigure opens a filled figure with isClosed false, and the matching
					// SetClosedState(true) closes it after its segments, adding the edge back to
					// the start point. This first figure is four cubic curves around (10, 10). It
					// starts at (10.001, 6.666) and passes through (6.667, 10), (10.001, 13.333)
					// and (13.334, 10), giving a loop of radius about 3.33.
					ctx.BeginFigure(new global::Windows.Foundation.Point(10.001, 6.666), true, false);
					// Each BezierTo takes two control points, then an end point, then isStroked
					// true and isSmoothJoin false. Here the control points sit 1.838 from the
					// start and end along the tangents (10.001 minus 8.163, and 10 minus 8.162).
					// That is about 0.55 of the 3.33 radius, the usual ratio for approximating a
					// quarter circle with one cubic curve.
					ctx.BezierTo(new global::Windows.Foundation.Point(8.163, 6.666), new global::Windows.Foundation.Point(6.667, 8.162), new global::Windows.Foundation.Point(6.667, 10), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(6.667, 11.837), new global::Windows.Foundation.Point(8.163, 13.333), new global::Windows.Foundation.Point(10.001, 13.333), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(11.839, 13.333), new global::Windows.Foundation.Point(13.334, 11.837), new global::Windows.Foundation.Point(13.334, 10), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(13.334, 8.162), new global::Windows.Foundation.Point(11.839, 6.666), new global::Windows.Foundation.Point(10.001, 6.666), true, false);
					// Closes the first loop while it is still the current figure; moving this call
					// after the next BeginFigure would close the wrong figure.
					ctx.SetClosedState(true);
					// The second figure is a larger loop around the same centre, spanning 5.834 to
					// 14.167 on x and 5.833 to 14.166 on y, so its radius is about 4.17. It is
					// built the same way as the first loop, and the gap between the two loops is
					// about 0.83.
					ctx.BeginFigure(new global::Windows.Foundation.Point(10.001, 5.833), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(12.298, 5.833), new global::Windows.Foundation.Point(14.167, 7.702), new global::Windows.Foundation.Point(14.167, 10), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(14.167, 12.297), new global::Windows.Foundation.Point(12.298, 14.166), new global::Windows.Foundation.Point(10.001, 14.166), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(7.704, 14.166), new global::Windows.Foundation.Point(5.834, 12.297), new global::Windows.Foundation.Point(5.834, 10), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(5.834, 7.702), new global::Windows.Foundation.Point(7.704, 5.833), new global::Windows.Foundation.Point(10.001, 5.833), true, false);
					// Closes the second loop before the third figure starts.
					ctx.SetClosedState(true);
					// The third figure is an outline that alternates straight runs with short
					// curved corners, starting at (9.167, 0.833) and ending at (10.834, 0.833)
					// before closing. It stays between 0.833 and 19.167 on both axes and is close
					// to mirror-symmetric about x = 10 and y = 10. For example, (2.634, 4.402) on
					// the left pairs with (17.366, 4.402) on the right, each 7.366 from the
					// centre.
					ctx.BeginFigure(new global::Windows.Foundation.Point(9.167, 0.833), true, false);
					// A straight run from (9.167, 0.833) down to (9.167, 3.123), 2.29 long. The
					// three curves after it bend the outline toward (6.021, 4.252).
					ctx.LineTo(new global::Windows.Foundation.Point(9.167, 3.123), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(9.167, 3.315), new global::Windows.Foundation.Point(9.035, 3.483), new global::Windows.Foundation.Point(8.848, 3.527), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(8.384, 3.639), new global::Windows.Foundation.Point(7.151, 3.937), new global::Windows.Foundation.Point(6.533, 4.313), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(6.37, 4.413), new global::Windows.Foundation.Point(6.158, 4.389), new global::Windows.Foundation.Point(6.021, 4.252), true, false);
					// LineTo adds a straight, stroked segment. These two lines step diagonally,
					// from (6.021, 4.252) to (4.402, 2.634) and on to (2.634, 4.402). The first
					// run is about 2.29 long and the second is 2.5.
					ctx.LineTo(new global::Windows.Foundation.Point(4.402, 2.634), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(2.634, 4.402), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(4.253, 6.021), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(4.389, 6.157), new global::Windows.Foundation.Point(4.415, 6.369), new global::Windows.Foundation.Point(4.314, 6.533), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(3.939, 7.147), new global::Windows.Foundation.Point(3.64, 8.383), new global::Windows.Foundation.Point(3.527, 8.848), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(3.482, 9.035), new global::Windows.Foundation.Point(3.314, 9.166), new global::Windows.Foundation.Point(3.122, 9.166), true, false);
					// A short vertical run at x 0.834 from y 9.166 to 10.833, 1.667 long. It
					// matches the 1.667-wide run at the top (x 9.167 to 10.834) and the matching
					// runs on the bottom and right.
					ctx.LineTo(new global::Windows.Foundation.Point(0.834, 9.166), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(0.834, 10.833), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(3.122, 10.833), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(3.314, 10.833), new global::Windows.Foundation.Point(3.482, 10.965), new global::Windows.Foundation.Point(3.527, 11.151), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(3.64, 11.617), new global::Windows.Foundation.Point(3.939, 12.853), new global::Windows.Foundation.Point(4.314, 13.466), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(4.415, 13.631), new global::Windows.Foundation.Point(4.39, 13.842), new global::Windows.Foundation.Point(4.253, 13.979), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(2.634, 15.598), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(4.402, 17.365), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(6.021, 15.746), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(6.156, 15.609), new global::Windows.Foundation.Point(6.369, 15.583), new global::Windows.Foundation.Point(6.533, 15.685), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(7.148, 16.061), new global::Windows.Foundation.Point(8.383, 16.36), new global::Windows.Foundation.Point(8.849, 16.473), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(9.035, 16.518), new global::Windows.Foundation.Point(9.167, 16.686), new global::Windows.Foundation.Point(9.167, 16.878), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(9.167, 19.166), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(10.834, 19.166), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(10.834, 16.878), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(10.834, 16.686), new global::Windows.Foundation.Point(10.965, 16.518), new global::Windows.Foundation.Point(11.152, 16.473), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(11.617, 16.36), new global::Windows.Foundation.Point(12.853, 16.061), new global::Windows.Foundation.Point(13.466, 15.686), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(13.629, 15.585), new global::Windows.Foundation.Point(13.841, 15.61), new global::Windows.Foundation.Point(13.978, 15.747), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(15.599, 17.365), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(17.366, 15.598), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(15.748, 13.979), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(15.611, 13.842), new global::Windows.Foundation.Point(15.586, 13.63), new global::Windows.Foundation.Point(15.687, 13.466), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(16.062, 12.853), new global::Windows.Foundation.Point(16.361, 11.617), new global::Windows.Foundation.Point(16.474, 11.151), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(16.519, 10.965), new global::Windows.Foundation.Point(16.686, 10.833), new global::Windows.Foundation.Point(16.878, 10.833), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(19.167, 10.833), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(19.167, 9.166), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(16.878, 9.166), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(16.686, 9.166), new global::Windows.Foundation.Point(16.518, 9.035), new global::Windows.Foundation.Point(16.473, 8.847), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(16.361, 8.383), new global::Windows.Foundation.Point(16.064, 7.15), new global::Windows.Foundation.Point(15.687, 6.532), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(15.586, 6.368), new global::Windows.Foundation.Point(15.611, 6.156), new global::Windows.Foundation.Point(15.748, 6.02), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(17.366, 4.402), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(15.598, 2.634), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(13.978, 4.252), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(13.841, 4.389), new global::Windows.Foundation.Point(13.629, 4.413), new global::Windows.Foundation.Point(13.467, 4.313), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(12.912, 3.976), new global::Windows.Foundation.Point(11.881, 3.703), new global::Windows.Foundation.Point(11.153, 3.527), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(10.965, 3.483), new global::Windows.Foundation.Point(10.834, 3.315), new global::Windows.Foundation.Point(10.834, 3.123), true, false);
					// The last point of the third figure, at (10.834, 0.833). The closing edge
					// added by the next call goes straight back to the start at (9.167, 0.833).
					ctx.LineTo(new global::Windows.Foundation.Point(10.834, 0.833), true, false);
					ctx.SetClosedState(true);
					// The fourth figure is the outermost outline, touching 0 and 20 on both axes.
					// It alternates straight runs and small rounded corners like the third figure,
					// but its runs sit further out; for example its top edge is at y 0 rather than
					// 0.833.
					ctx.BeginFigure(new global::Windows.Foundation.Point(8.75, 0), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(11.25, 0), true, false);
					// A rounded corner of radius about 0.417, from (11.25, 0) to (11.667, 0.416),
					// with its control points (11.48, 0) and (11.667, 0.186) lying along the two
					// edges it joins.
					ctx.BezierTo(new global::Windows.Foundation.Point(11.48, 0), new global::Windows.Foundation.Point(11.667, 0.186), new global::Windows.Foundation.Point(11.667, 0.416), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(11.667, 2.796), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(12.325, 2.962), new global::Windows.Foundation.Point(13.055, 3.174), new global::Windows.Foundation.Point(13.609, 3.444), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(15.303, 1.75), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(15.466, 1.587), new global::Windows.Foundation.Point(15.729, 1.587), new global::Windows.Foundation.Point(15.892, 1.75), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(18.25, 4.107), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(18.328, 4.186), new global::Windows.Foundation.Point(18.372, 4.291), new global::Windows.Foundation.Point(18.372, 4.402), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(18.372, 4.513), new global::Windows.Foundation.Point(18.328, 4.618), new global::Windows.Foundation.Point(18.25, 4.696), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(16.556, 6.39), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(16.826, 6.944), new global::Windows.Foundation.Point(17.038, 7.675), new global::Windows.Foundation.Point(17.204, 8.333), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(19.584, 8.333), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(19.814, 8.333), new global::Windows.Foundation.Point(20, 8.52), new global::Windows.Foundation.Point(20, 8.75), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(20, 11.25), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(20, 11.48), new global::Windows.Foundation.Point(19.814, 11.666), new global::Windows.Foundation.Point(19.584, 11.666), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(17.205, 11.666), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(17.038, 12.326), new global::Windows.Foundation.Point(16.825, 13.057), new global::Windows.Foundation.Point(16.556, 13.609), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(18.25, 15.303), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(18.413, 15.466), new global::Windows.Foundation.Point(18.413, 15.729), new global::Windows.Foundation.Point(18.25, 15.893), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(15.893, 18.249), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(15.73, 18.412), new global::Windows.Foundation.Point(15.467, 18.412), new global::Windows.Foundation.Point(15.304, 18.249), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(13.609, 16.556), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(13.057, 16.824), new global::Windows.Foundation.Point(12.326, 17.037), new global::Windows.Foundation.Point(11.667, 17.204), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(11.667, 19.583), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(11.667, 19.813), new global::Windows.Foundation.Point(11.48, 20), new global::Windows.Foundation.Point(11.25, 20), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(8.75, 20), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(8.52, 20), new global::Windows.Foundation.Point(8.334, 19.813), new global::Windows.Foundation.Point(8.334, 19.583), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(8.334, 17.204), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(7.674, 17.037), new global::Windows.Foundation.Point(6.943, 16.824), new global::Windows.Foundation.Point(6.39, 16.554), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(4.697, 18.249), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(4.541, 18.405), new global::Windows.Foundation.Point(4.264, 18.406), new global::Windows.Foundation.Point(4.107, 18.249), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(1.75, 15.893), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(1.672, 15.814), new global::Windows.Foundation.Point(1.628, 15.708), new global::Windows.Foundation.Point(1.628, 15.598), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(1.628, 15.487), new global::Windows.Foundation.Point(1.672, 15.381), new global::Windows.Foundation.Point(1.75, 15.303), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(3.444, 13.609), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(3.176, 13.057), new global::Windows.Foundation.Point(2.963, 12.326), new global::Windows.Foundation.Point(2.796, 11.666), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(0.417, 11.666), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(0.187, 11.666), new global::Windows.Foundation.Point(0, 11.48), new global::Windows.Foundation.Point(0, 11.25), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(0, 8.75), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(0, 8.52), new global::Windows.Foundation.Point(0.187, 8.333), new global::Windows.Foundation.Point(0.417, 8.333), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(2.796, 8.333), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(2.963, 7.674), new global::Windows.Foundation.Point(3.176, 6.943), new global::Windows.Foundation.Point(3.444, 6.391), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(1.75, 4.696), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(1.672, 4.618), new global::Windows.Foundation.Point(1.628, 4.513), new global::Windows.Foundation.Point(1.628, 4.402), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(1.628, 4.291), new global::Windows.Foundation.Point(1.672, 4.186), new global::Windows.Foundation.Point(1.75, 4.107), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(4.107, 1.75), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(4.271, 1.587), new global::Windows.Foundation.Point(4.534, 1.587), new global::Windows.Foundation.Point(4.697, 1.75), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(6.391, 3.444), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(6.945, 3.174), new global::Windows.Foundation.Point(7.675, 2.962), new global::Windows.Foundation.Point(8.334, 2.796), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(8.334, 0.416), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(8.334, 0.186), new global::Windows.Foundation.Point(8.52, 0), new global::Windows.Foundation.Point(8.75, 0), true, false);
					// Closes the fourth figure back to (8.75, 0) and ends the lambda. The result
					// of GeometryHelper.Build, cast to Geometry, is what Data receives.
					ctx.SetClosedState(true);
				}));
				// The helper receives the Path and a lambda that adds four bindings, all with
				// RelativeSource TemplatedParent, so they read from the control whose template
				// contains this Path. Fill comes from Foreground, Width from Width, and the
				// vertical and horizontal alignments from the content alignment properties. Height
				// is not bound, so it comes from layout. The cast to BindableView throws if the
				// Path is not one. When the Path is built outside a template, these bindings have
				// no source.
				var containedElement_rootInstance33 = global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(rootInstance, (@__that) =>
				{
					{
						((global::Uno.UI.Controls.BindableView)@__that)
						.SetBinding(
							global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding
							{ Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource {Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}}
						)
						;
					}
					{
						((global::Uno.UI.Controls.BindableView)@__that)
						.SetBinding(
							global::Windows.UI.Xaml.FrameworkElement.WidthProperty, new global::Windows.UI.Xaml.Data.Binding
							{ Path = "Width", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource {Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}}
						)
						;
					}
					{
						((global::Uno.UI.Controls.BindableView)@__that)
						.SetBinding(
							global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
							{ Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource {Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}}
						)
						;
					}
					{
						((global::Uno.UI.Controls.BindableView)@__that)
						.SetBinding(
							global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
							{ Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource {Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}}
						)
						;
					}
				}
				);
				// The helper's result is what receives the name scope. It is typed only as
				// DependencyObject here, so nothing beyond that is assumed of it.
				global::Windows.UI.Xaml.DependencyObject instance32 = containedElement_rootInstance33;
				// A null result skips attaching the scope instead of failing, and the Path is
				// still returned below.
				if (instance32 != null)
				{
					// Attaches the scope created at the start, so name lookups from this element
					// use the per-call scope.
					global::Windows.UI.Xaml.NameScope.SetNameScope(instance32, nameScope2);
				}
			}
			// Returns the Path itself, not the helper's result. The cast to the Android view type
			// throws if the Path is not one.
			return (global::Android.Views.View)rootInstance;
		}
	}
}
