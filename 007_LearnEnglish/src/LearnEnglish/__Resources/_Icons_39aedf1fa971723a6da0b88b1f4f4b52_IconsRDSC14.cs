/*
 * Builds a vector icon view. Build creates a Path, fills its Data with seven closed figures and
 * uniformly stretches it into whatever space it gets. Its fill and its two alignments are bound to
 * properties of the templated parent. The Path is then attached to a fresh NameScope and returned
 * as an Android view. No state survives between calls.
 */
namespace LearnEnglish.__Resources {
	/// <summary>
	/// The class has no fields. Each Build call therefore makes a separate Path, geometry and
	/// NameScope, and two calls never share an instance.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC14 {
		
		/// <summary>
		/// Build View (generated)
		/// </summary>
		/// <returns>The built view</returns>
		public global::Android.Views.View Build() 
		{
			// A new scope is created per call, so names registered under this tree are looked up
			// separately from any other built view.
			var ns = new global::Windows.UI.Xaml.NameScope();
			// The new Path and a handler are passed together to the XamlApply extension, and its
			// result becomes the root. The bindings are therefore attached by the handler, not by
			// the object initializer.
			global::Windows.UI.Xaml.Shapes.Path __rootInstance = Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(
				new global::Windows.UI.Xaml.Shapes.Path()
				{
					// Uniform scales the geometry to fit the available box while keeping its
					// aspect ratio. The bounds run from (0,0) to (24,14.609). In a 48 by 48 slot
					// the scale is min(48/24, 48/14.609) = min(2, 3.29) = 2, giving about 48 by
					// 29.2.
					Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
					Data = global::Uno.Media.GeometryHelper.Build(c => {
						{
							// The figure is opened with its closed flag false and is only closed
							// by SetClosedState at the end of the block. Moving that call earlier
							// would close it before its segments exist.
							c.BeginFigure(new global::Windows.Foundation.Point(8.0558748, 9.3001251), true, false);
							// BezierTo takes two control points and then the end point. This first
							// segment runs from (8.0558748, 9.3001251) to (7.5609999, 9.5170002).
							c.BezierTo(new global::Windows.Foundation.Point(7.8772502, 9.2982502), new global::Windows.Foundation.Point(7.697, 9.3685002), new global::Windows.Foundation.Point(7.5609999, 9.5170002), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(7.4320002, 9.658), new global::Windows.Foundation.Point(7.368, 9.8369999), new global::Windows.Foundation.Point(7.3680003, 10.047), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(7.368, 10.248), new global::Windows.Foundation.Point(7.4330001, 10.421), new global::Windows.Foundation.Point(7.5620003, 10.561), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(7.6930003, 10.704), new global::Windows.Foundation.Point(7.855, 10.776), new global::Windows.Foundation.Point(8.0420003, 10.776), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(8.2400002, 10.776), new global::Windows.Foundation.Point(8.408, 10.704), new global::Windows.Foundation.Point(8.5409999, 10.561), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(8.671, 10.421), new global::Windows.Foundation.Point(8.737, 10.248), new global::Windows.Foundation.Point(8.737, 10.047), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(8.737, 9.8369999), new global::Windows.Foundation.Point(8.671, 9.658), new global::Windows.Foundation.Point(8.5409999, 9.5160003), true, false);
							// This segment ends exactly on the start point, so the later close
							// adds no visible edge. The whole figure spans x 7.368 to 8.737 and y
							// 9.300 to 10.776.
							c.BezierTo(new global::Windows.Foundation.Point(8.4115, 9.3760004), new global::Windows.Foundation.Point(8.2344999, 9.302), new global::Windows.Foundation.Point(8.0558748, 9.3001251), true, false);
							c.SetClosedState(true);
						}
						{
							// This figure uses straight segments only. With the start point and
							// eleven LineTo calls it has twelve vertices, spanning x 17.871 to
							// 22.011 and y 5.682 to 10.699.
							c.BeginFigure(new global::Windows.Foundation.Point(17.871, 5.682), true, false);
							c.LineTo(new global::Windows.Foundation.Point(19.426, 8.22), true, false);
							c.LineTo(new global::Windows.Foundation.Point(17.877, 10.699), true, false);
							c.LineTo(new global::Windows.Foundation.Point(18.913, 10.699), true, false);
							c.LineTo(new global::Windows.Foundation.Point(19.924001, 8.9859998), true, false);
							c.LineTo(new global::Windows.Foundation.Point(20.931001, 10.699), true, false);
							c.LineTo(new global::Windows.Foundation.Point(22.011001, 10.699), true, false);
							c.LineTo(new global::Windows.Foundation.Point(20.431001, 8.1390002), true, false);
							c.LineTo(new global::Windows.Foundation.Point(21.990001, 5.682), true, false);
							c.LineTo(new global::Windows.Foundation.Point(20.943, 5.682), true, false);
							c.LineTo(new global::Windows.Foundation.Point(19.931001, 7.3920002), true, false);
							c.LineTo(new global::Windows.Foundation.Point(18.951, 5.682), true, false);
							// Here the last vertex, (18.951, 5.682), differs from the start,
							// (17.871, 5.682). Closing therefore adds a horizontal edge along y
							// 5.682.
							c.SetClosedState(true);
						}
						{
							c.BeginFigure(new global::Windows.Foundation.Point(4.651, 5.005), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(5.0120001, 5.0050001), new global::Windows.Foundation.Point(5.2930001, 5.2030001), new global::Windows.Foundation.Point(5.5090001, 5.6090003), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(5.737, 6.0360001), new global::Windows.Foundation.Point(5.852, 6.6300001), new global::Windows.Foundation.Point(5.8519998, 7.375), true, false);
							// A short straight vertical run from y 7.375 to 7.579 joins the upper
							// and lower curves on the right side.
							c.LineTo(new global::Windows.Foundation.Point(5.8519998, 7.579), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(5.852, 8.325), new global::Windows.Foundation.Point(5.737, 8.9170001), new global::Windows.Foundation.Point(5.5090001, 9.3400002), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(5.2930001, 9.744), new global::Windows.Foundation.Point(5.0120001, 9.9400001), new global::Windows.Foundation.Point(4.651, 9.9400001), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(4.2900001, 9.9400001), new global::Windows.Foundation.Point(4.0080001, 9.744), new global::Windows.Foundation.Point(3.7900001, 9.3390002), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(3.5620001, 8.9170001), new global::Windows.Foundation.Point(3.4460001, 8.325), new global::Windows.Foundation.Point(3.446, 7.579), true, false);
							// This is the matching straight run on the left side, going back up
							// from y 7.579 to 7.375.
							c.LineTo(new global::Windows.Foundation.Point(3.446, 7.375), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(3.4460001, 6.6300001), new global::Windows.Foundation.Point(3.5620001, 6.0360001), new global::Windows.Foundation.Point(3.791, 5.6090003), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(4.0080001, 5.2030001), new global::Windows.Foundation.Point(4.2900001, 5.0050001), new global::Windows.Foundation.Point(4.651, 5.005), true, false);
							c.SetClosedState(true);
						}
						{
							// This figure mixes straight and curved segments. It spans x 13.59 to
							// 17.604 and y 4.246 to 10.831.
							c.BeginFigure(new global::Windows.Foundation.Point(13.988, 4.2460003), true, false);
							c.LineTo(new global::Windows.Foundation.Point(13.714, 8.0410001), true, false);
							c.LineTo(new global::Windows.Foundation.Point(14.473001, 8.0410001), true, false);
							c.LineTo(new global::Windows.Foundation.Point(14.509, 7.973), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(14.596, 7.8030002), new global::Windows.Foundation.Point(14.732, 7.6520002), new global::Windows.Foundation.Point(14.912, 7.5220001), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(15.091001, 7.3940001), new global::Windows.Foundation.Point(15.301, 7.332), new global::Windows.Foundation.Point(15.554, 7.332), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(15.869, 7.332), new global::Windows.Foundation.Point(16.13, 7.4420002), new global::Windows.Foundation.Point(16.353, 7.6690001), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(16.577, 7.8970001), new global::Windows.Foundation.Point(16.685, 8.1950002), new global::Windows.Foundation.Point(16.685, 8.579), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(16.685, 8.799), new global::Windows.Foundation.Point(16.651, 9), new global::Windows.Foundation.Point(16.584, 9.178), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(16.517, 9.3530002), new global::Windows.Foundation.Point(16.43, 9.4970002), new global::Windows.Foundation.Point(16.324, 9.605), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(16.217, 9.7150002), new global::Windows.Foundation.Point(16.096, 9.8000002), new global::Windows.Foundation.Point(15.966001, 9.8580003), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(15.837, 9.915), new global::Windows.Foundation.Point(15.703, 9.9450002), new global::Windows.Foundation.Point(15.571, 9.9450002), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(15.302, 9.9450002), new global::Windows.Foundation.Point(15.061, 9.8770003), new global::Windows.Foundation.Point(14.856, 9.744), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(14.657001, 9.6160002), new global::Windows.Foundation.Point(14.536, 9.4200001), new global::Windows.Foundation.Point(14.488, 9.1480002), true, false);
							// Two straight steps follow: first to (13.59, 9.045), then to (13.599,
							// 9.178). They connect the inner curve to the outer one.
							c.LineTo(new global::Windows.Foundation.Point(14.469, 9.0450001), true, false);
							c.LineTo(new global::Windows.Foundation.Point(13.59, 9.0450001), true, false);
							c.LineTo(new global::Windows.Foundation.Point(13.599, 9.178), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(13.632, 9.658), new global::Windows.Foundation.Point(13.83, 10.059), new global::Windows.Foundation.Point(14.190001, 10.369), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(14.547, 10.676), new global::Windows.Foundation.Point(14.995, 10.831), new global::Windows.Foundation.Point(15.521, 10.831), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(16.136, 10.831), new global::Windows.Foundation.Point(16.643, 10.617), new global::Windows.Foundation.Point(17.028, 10.195), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(17.41, 9.776), new global::Windows.Foundation.Point(17.604, 9.2260003), new global::Windows.Foundation.Point(17.604, 8.5610003), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(17.604, 7.9280002), new global::Windows.Foundation.Point(17.419, 7.4120002), new global::Windows.Foundation.Point(17.053, 7.0280001), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(16.686, 6.6410002), new global::Windows.Foundation.Point(16.224, 6.4460001), new global::Windows.Foundation.Point(15.682, 6.4460001), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(15.383, 6.4460001), new global::Windows.Foundation.Point(15.121, 6.5080001), new global::Windows.Foundation.Point(14.905, 6.63), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(14.811, 6.6820002), new global::Windows.Foundation.Point(14.731, 6.7360001), new global::Windows.Foundation.Point(14.662, 6.7910001), true, false);
							// The outline returns upward by straight segments to the top edge at y
							// 5.142 and then y 4.246. Closing adds the edge from (17.336, 4.246)
							// back to the start at x 13.988.
							c.LineTo(new global::Windows.Foundation.Point(14.79, 5.1420001), true, false);
							c.LineTo(new global::Windows.Foundation.Point(17.336, 5.1420001), true, false);
							c.LineTo(new global::Windows.Foundation.Point(17.336, 4.2460003), true, false);
							c.SetClosedState(true);
						}
						{
							// This is a seven-vertex polygon of straight segments. Its top edge at
							// y 4.246 is produced by the close from (12.966, 4.246) back to
							// (9.188, 4.246).
							c.BeginFigure(new global::Windows.Foundation.Point(9.1880002, 4.2460003), true, false);
							c.LineTo(new global::Windows.Foundation.Point(9.1880002, 5.1420001), true, false);
							c.LineTo(new global::Windows.Foundation.Point(12.005, 5.1420001), true, false);
							// A long slanted edge drops from (12.005, 5.142) to (9.649, 10.699).
							// The next vertex, (10.611, 10.699), gives it a bottom width of about
							// 0.96.
							c.LineTo(new global::Windows.Foundation.Point(9.6490002, 10.699), true, false);
							c.LineTo(new global::Windows.Foundation.Point(10.611, 10.699), true, false);
							c.LineTo(new global::Windows.Foundation.Point(12.956, 5.0970002), true, false);
							c.LineTo(new global::Windows.Foundation.Point(12.966001, 4.2460003), true, false);
							c.SetClosedState(true);
						}
						{
							c.BeginFigure(new global::Windows.Foundation.Point(4.6550001, 4.1150001), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(3.9900001, 4.1150001), new global::Windows.Foundation.Point(3.4630001, 4.4200001), new global::Windows.Foundation.Point(3.091, 5.0240001), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(2.7300001, 5.6080001), new global::Windows.Foundation.Point(2.5470001, 6.3980001), new global::Windows.Foundation.Point(2.5470001, 7.3700001), true, false);
							// A straight vertical run from y 7.37 to 7.589 on the left edge
							// separates the top and bottom curves.
							c.LineTo(new global::Windows.Foundation.Point(2.5470001, 7.5890002), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(2.5470001, 8.562), new global::Windows.Foundation.Point(2.7290001, 9.349), new global::Windows.Foundation.Point(3.0890001, 9.9289999), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(3.4600001, 10.528), new global::Windows.Foundation.Point(3.9860001, 10.831), new global::Windows.Foundation.Point(4.651, 10.831), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(5.3170002, 10.831), new global::Windows.Foundation.Point(5.842, 10.527), new global::Windows.Foundation.Point(6.2120004, 9.928), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(6.5700002, 9.349), new global::Windows.Foundation.Point(6.7510002, 8.5610001), new global::Windows.Foundation.Point(6.7510002, 7.5890002), true, false);
							// This is the right-hand vertical run, going back up from y 7.589 to
							// 7.37 before the curves return to the start.
							c.LineTo(new global::Windows.Foundation.Point(6.7510002, 7.3700001), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(6.7510002, 6.7300001), new global::Windows.Foundation.Point(6.6720002, 6.1630001), new global::Windows.Foundation.Point(6.5180004, 5.6850001), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(6.3590002, 5.1970001), new global::Windows.Foundation.Point(6.1200001, 4.8100001), new global::Windows.Foundation.Point(5.8050001, 4.536), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(5.4840002, 4.2560001), new global::Windows.Foundation.Point(5.0970001, 4.1150001), new global::Windows.Foundation.Point(4.6550001, 4.1150001), true, false);
							// The final curve ends exactly at the start point (4.655, 4.115), so
							// closing adds no extra edge.
							c.SetClosedState(true);
						}
						{
							// This is the outermost figure, and it alone reaches x 0, x 24 and y
							// 14.609. It therefore fixes the geometry bounds that Uniform
							// stretching scales. Every other figure stays within x 2.547 to 22.011
							// and y 0 to 10.831.
							c.BeginFigure(new global::Windows.Foundation.Point(4.1740002, 0), true, false);
							// The straight top edge runs from x 4.174 to 19.827, leaving about
							// 4.17 units at each end for the rounded corners.
							c.LineTo(new global::Windows.Foundation.Point(19.827001, 0), true, false);
							// The corner curve goes from (19.827, 0) to (24, 4.174) with its
							// controls at (22.131, 0) and (24, 1.869). That keeps the tangents
							// horizontal at one end and vertical at the other, for a corner of
							// radius about 4.17.
							c.BezierTo(new global::Windows.Foundation.Point(22.131, 0), new global::Windows.Foundation.Point(24.000001, 1.8690002), new global::Windows.Foundation.Point(24.000001, 4.1740001), true, false);
							c.LineTo(new global::Windows.Foundation.Point(24.000001, 10.435), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(24.000001, 12.74), new global::Windows.Foundation.Point(22.131, 14.609), new global::Windows.Foundation.Point(19.827001, 14.609), true, false);
							c.LineTo(new global::Windows.Foundation.Point(4.1740002, 14.609), true, false);
							// The bottom-left corner mirrors the others, going from (4.174,
							// 14.609) to (0, 10.435) with controls at (1.869, 14.609) and (0,
							// 12.74).
							c.BezierTo(new global::Windows.Foundation.Point(1.8690001, 14.609), new global::Windows.Foundation.Point(0, 12.74), new global::Windows.Foundation.Point(0, 10.435), true, false);
							c.LineTo(new global::Windows.Foundation.Point(0, 4.1740001), true, false);
							c.BezierTo(new global::Windows.Foundation.Point(0, 1.8690002), new global::Windows.Foundation.Point(1.8690001, 0), new global::Windows.Foundation.Point(4.1740002, 0), true, false);
							// The last corner ends on the start point (4.174, 0), so the close
							// adds no visible segment.
							c.SetClosedState(true);
						}
					})
				},
				new Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0(c14 => {
					// The three bindings use TemplatedParent as their source. They resolve only
					// when this Path is created as part of a control template; otherwise they have
					// no source.
					c14.SetBinding(
						global::Windows.UI.Xaml.Shapes.Shape.FillProperty,
						new global::Windows.UI.Xaml.Data.Binding()
						{
							// Fill is taken from the parent's Foreground. Changing that property
							// recolours the whole icon, since every figure shares this one brush.
							Path = "Foreground",
							RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
						});
					// Vertical placement follows the parent's VerticalContentAlignment rather than
					// a fixed value.
					c14.SetBinding(
						global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
						new global::Windows.UI.Xaml.Data.Binding()
						{
							// The source property is VerticalContentAlignment, and it targets the
							// Path's own VerticalAlignment.
							Path = "VerticalContentAlignment",
							RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
						});
					// Horizontal placement is bound the same way, so the parent controls where the
					// uniformly scaled icon sits horizontally.
					c14.SetBinding(
						global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
						new global::Windows.UI.Xaml.Data.Binding()
						{
							// The source property is HorizontalContentAlignment on the templated
							// parent.
							Path = "HorizontalContentAlignment",
							RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
						});
				}));
			// The scope is attached only when XamlApply produced a root. A null root is returned
			// as null without touching the scope.
			if (__rootInstance != null) {
				// Attaching the scope to the root makes it the scope for the elements under this
				// Path.
				global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, ns);
			}
			// The Path is returned where an Android view is expected, so for this to compile it
			// must be assignable to that type.
			return __rootInstance;
		}
	}
}
