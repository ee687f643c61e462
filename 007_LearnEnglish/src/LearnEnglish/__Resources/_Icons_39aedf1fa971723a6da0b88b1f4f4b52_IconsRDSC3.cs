/*
 * Builds one vector icon as a platform view: a Path whose shape is assembled in code from ten
 * filled figures and scaled uniformly to whatever space it is given. The figures lie in a box
 * about 25.7 units wide (x from 0 to 25.729) and 30 tall (y from about 0 to 29.998936). Build
 * first fills the geometry, then passes the Path to an apply helper whose handler binds its fill
 * colour and both alignments to the control that templates it, and finally attaches a fresh name
 * scope. Nothing is kept between calls, so every call yields a separate Path with its own scope.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Has no fields, so Build depends on nothing but its own body, and two calls never share a
	/// Path, a geometry or a name scope.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC3
	{
		/// <summary>
		/// Runs in a fixed order: create the scope, create the Path, set its stretch, fill its
		/// geometry, apply the three bindings, attach the scope to the resulting root and return
		/// it. The bindings are added after the geometry, but neither depends on the other, so only
		/// the scope attachment must wait until the root exists.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// Created up front so it can be attached to the root at the end; nothing in this
			// method registers a name in it.
			var NameScope = new global::Windows.UI.Xaml.NameScope();

			// This Path is the whole visual tree that Build produces; it has no children.
			var path = new global::Windows.UI.Xaml.Shapes.Path();
			((global::Windows.UI.Xaml.Shapes.Shape)path).Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
			// The callback receives a drawing context and records figures in call order; the
			// finished result is cast to Geometry because Path.Data is typed as Geometry.
			path.Data = ((global::Windows.UI.Xaml.Media.Geometry)(global::Uno.Media.GeometryHelper.Build(context =>
			{
				// Every figure starts filled and open; each is marked closed only after its last
				// segment. This one is eight Bezier curves whose final end point equals its start
				// (15.180063, 28.704235), so closing it adds no visible edge.
				context.BeginFigure(new global::Windows.Foundation.Point(15.180063, 28.704235), true /* IsFilled */, false /* IsClosed */);
				context.BezierTo(new global::Windows.Foundation.Point(15.406687, 28.695718), new global::Windows.Foundation.Point(15.611875, 28.847312), new global::Windows.Foundation.Point(15.667, 29.073936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(15.73, 29.333937), new global::Windows.Foundation.Point(15.571, 29.594936), new global::Windows.Foundation.Point(15.310999, 29.658936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(14.669, 29.813936), new global::Windows.Foundation.Point(14.007, 29.928936), new global::Windows.Foundation.Point(13.341, 29.996937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(13.324, 29.997936), new global::Windows.Foundation.Point(13.307, 29.998936), new global::Windows.Foundation.Point(13.291, 29.998936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(13.046, 29.998936), new global::Windows.Foundation.Point(12.836, 29.813936), new global::Windows.Foundation.Point(12.81, 29.565937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(12.783, 29.300936), new global::Windows.Foundation.Point(12.975, 29.062937), new global::Windows.Foundation.Point(13.241, 29.034937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(13.864, 28.969936), new global::Windows.Foundation.Point(14.483, 28.862936), new global::Windows.Foundation.Point(15.082, 28.717937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(15.114875, 28.709936), new global::Windows.Foundation.Point(15.147687, 28.705452), new global::Windows.Foundation.Point(15.180063, 28.704235), true /* IsStroked */, false /* IsSmoothJoin */);
				// Marks the figure in progress as closed, so it must come before the next
				// BeginFigure. Without it the outline would stay open; the filled area would not
				// change, since filling already joins a figure's ends.
				context.SetClosedState(true);
				// Same self-closing pattern of eight curves, starting and ending at (18.781147,
				// 27.292747). The small figures that begin here and above step upward and
				// rightward: their start y values go 28.70, 27.29, 24.94, 21.78, 18.09, 14.24 and
				// finally 11.10.
				context.BeginFigure(new global::Windows.Foundation.Point(18.781147, 27.292747), true /* IsFilled */, false /* IsClosed */);
				context.BezierTo(new global::Windows.Foundation.Point(18.952832, 27.289988), new global::Windows.Foundation.Point(19.119937, 27.379748), new global::Windows.Foundation.Point(19.21, 27.539936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(19.341, 27.772936), new global::Windows.Foundation.Point(19.258, 28.067936), new global::Windows.Foundation.Point(19.025, 28.197936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(18.447, 28.523936), new global::Windows.Foundation.Point(17.839, 28.812936), new global::Windows.Foundation.Point(17.219, 29.056936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(17.16, 29.078936), new global::Windows.Foundation.Point(17.101, 29.089935), new global::Windows.Foundation.Point(17.042, 29.089935), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.849, 29.089935), new global::Windows.Foundation.Point(16.666, 28.973936), new global::Windows.Foundation.Point(16.591, 28.782936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.493, 28.533937), new global::Windows.Foundation.Point(16.616, 28.253936), new global::Windows.Foundation.Point(16.865, 28.155936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(17.444, 27.927937), new global::Windows.Foundation.Point(18.011, 27.658937), new global::Windows.Foundation.Point(18.551, 27.355936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(18.624125, 27.314374), new global::Windows.Foundation.Point(18.703109, 27.294003), new global::Windows.Foundation.Point(18.781147, 27.292747), true /* IsStroked */, false /* IsSmoothJoin */);
				context.SetClosedState(true);
				// Self-closing figure starting and ending at (21.835875, 24.937186); its own
				// points stay between x 19.856 and 22.378.
				context.BeginFigure(new global::Windows.Foundation.Point(21.835875, 24.937186), true /* IsFilled */, false /* IsClosed */);
				context.BezierTo(new global::Windows.Foundation.Point(21.95975, 24.934937), new global::Windows.Foundation.Point(22.084499, 24.979937), new global::Windows.Foundation.Point(22.181, 25.072936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(22.373, 25.257936), new global::Windows.Foundation.Point(22.378, 25.563936), new global::Windows.Foundation.Point(22.193, 25.756936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(21.731, 26.233936), new global::Windows.Foundation.Point(21.229, 26.683936), new global::Windows.Foundation.Point(20.698, 27.092937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(20.61, 27.160936), new global::Windows.Foundation.Point(20.506, 27.193936), new global::Windows.Foundation.Point(20.403, 27.193936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(20.258, 27.193936), new global::Windows.Foundation.Point(20.115, 27.128936), new global::Windows.Foundation.Point(20.019, 27.004936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(19.856, 26.792936), new global::Windows.Foundation.Point(19.895, 26.489936), new global::Windows.Foundation.Point(20.107, 26.326936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(20.601, 25.945936), new global::Windows.Foundation.Point(21.068, 25.528936), new global::Windows.Foundation.Point(21.496, 25.084936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(21.589001, 24.988935), new global::Windows.Foundation.Point(21.712, 24.939436), new global::Windows.Foundation.Point(21.835875, 24.937186), true /* IsStroked */, false /* IsSmoothJoin */);
				context.SetClosedState(true);
				// Self-closing figure starting and ending at (24.040915, 21.783154), again built
				// from eight curves and no straight segments.
				context.BeginFigure(new global::Windows.Foundation.Point(24.040915, 21.783154), true /* IsFilled */, false /* IsClosed */);
				context.BezierTo(new global::Windows.Foundation.Point(24.118785, 21.779948), new global::Windows.Foundation.Point(24.198688, 21.795749), new global::Windows.Foundation.Point(24.274, 21.832936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.514, 21.949936), new global::Windows.Foundation.Point(24.614, 22.239936), new global::Windows.Foundation.Point(24.497, 22.479937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.204, 23.077936), new global::Windows.Foundation.Point(23.859, 23.658937), new global::Windows.Foundation.Point(23.472, 24.208936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(23.377, 24.342937), new global::Windows.Foundation.Point(23.228, 24.413937), new global::Windows.Foundation.Point(23.076, 24.413937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(22.98, 24.413937), new global::Windows.Foundation.Point(22.882, 24.385936), new global::Windows.Foundation.Point(22.798, 24.325936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(22.579, 24.171936), new global::Windows.Foundation.Point(22.526999, 23.869936), new global::Windows.Foundation.Point(22.681, 23.651937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(23.039, 23.143936), new global::Windows.Foundation.Point(23.357, 22.606936), new global::Windows.Foundation.Point(23.627, 22.054936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(23.708125, 21.889249), new global::Windows.Foundation.Point(23.869601, 21.790206), new global::Windows.Foundation.Point(24.040915, 21.783154), true /* IsStroked */, false /* IsSmoothJoin */);
				context.SetClosedState(true);
				// Self-closing figure starting and ending at (25.167968, 18.09282); its first
				// curve moves only about 0.05 units, from 25.167968 to 25.217999 in x.
				context.BeginFigure(new global::Windows.Foundation.Point(25.167968, 18.09282), true /* IsFilled */, false /* IsClosed */);
				context.BezierTo(new global::Windows.Foundation.Point(25.184496, 18.093327), new global::Windows.Foundation.Point(25.201187, 18.094686), new global::Windows.Foundation.Point(25.217999, 18.096936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(25.483, 18.128936), new global::Windows.Foundation.Point(25.672, 18.370936), new global::Windows.Foundation.Point(25.639, 18.634936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(25.559, 19.298936), new global::Windows.Foundation.Point(25.42, 19.962936), new global::Windows.Foundation.Point(25.228, 20.606936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(25.166, 20.815936), new global::Windows.Foundation.Point(24.973, 20.951936), new global::Windows.Foundation.Point(24.764, 20.951936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.717999, 20.951936), new global::Windows.Foundation.Point(24.673, 20.945936), new global::Windows.Foundation.Point(24.625999, 20.931936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.37, 20.855936), new global::Windows.Foundation.Point(24.224, 20.585936), new global::Windows.Foundation.Point(24.301, 20.329936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.478, 19.737936), new global::Windows.Foundation.Point(24.605, 19.127936), new global::Windows.Foundation.Point(24.679, 18.517936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.709, 18.269499), new global::Windows.Foundation.Point(24.920055, 18.085221), new global::Windows.Foundation.Point(25.167968, 18.09282), true /* IsStroked */, false /* IsSmoothJoin */);
				context.SetClosedState(true);
				// Self-closing figure starting and ending at (24.980635, 14.244477); its point at
				// x 25.729 (a control point on the third curve) sets the right edge of the whole
				// geometry's bounds.
				context.BeginFigure(new global::Windows.Foundation.Point(24.980635, 14.244477), true /* IsFilled */, false /* IsClosed */);
				context.BezierTo(new global::Windows.Foundation.Point(25.206124, 14.241155), new global::Windows.Foundation.Point(25.409124, 14.397561), new global::Windows.Foundation.Point(25.459, 14.625937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(25.6, 15.277936), new global::Windows.Foundation.Point(25.687, 15.949936), new global::Windows.Foundation.Point(25.717, 16.623936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(25.729, 16.890936), new global::Windows.Foundation.Point(25.523, 17.116936), new global::Windows.Foundation.Point(25.256, 17.128936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(25.248, 17.128936), new global::Windows.Foundation.Point(25.241, 17.128936), new global::Windows.Foundation.Point(25.234, 17.128936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.977, 17.128936), new global::Windows.Foundation.Point(24.762, 16.926936), new global::Windows.Foundation.Point(24.750999, 16.667936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.723, 16.047936), new global::Windows.Foundation.Point(24.643, 15.429936), new global::Windows.Foundation.Point(24.513, 14.830936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.456, 14.569936), new global::Windows.Foundation.Point(24.622, 14.312936), new global::Windows.Foundation.Point(24.883, 14.255936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.915751, 14.248686), new global::Windows.Foundation.Point(24.948422, 14.244952), new global::Windows.Foundation.Point(24.980635, 14.244477), true /* IsStroked */, false /* IsSmoothJoin */);
				context.SetClosedState(true);
				// Unlike the figures above, this one mixes straight and curved segments and does
				// not end at its start: the last point is (12.96, 17.649936), so closing it adds a
				// straight edge back to (13.409, 13.011936).
				context.BeginFigure(new global::Windows.Foundation.Point(13.409, 13.011936), true /* IsFilled */, false /* IsClosed */);
				// Horizontal edge at y 13.011936, 17.973 − 13.409 = 4.564 units long; the next two
				// lines step down 0.913 units and back left to x 14.208.
				context.LineTo(new global::Windows.Foundation.Point(17.973, 13.011936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(17.973, 13.924936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(14.208, 13.924936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(13.975, 16.549936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(14.066, 16.549936), true /* IsStroked */, false /* IsSmoothJoin */);
				// The curves from here to the line at 87 trace the outer edge of the rounded part,
				// from (14.066, 16.549936) round to (12.83, 19.015936).
				context.BezierTo(new global::Windows.Foundation.Point(14.463, 16.084936), new global::Windows.Foundation.Point(15.039, 15.852936), new global::Windows.Foundation.Point(15.796, 15.852936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.575, 15.852936), new global::Windows.Foundation.Point(17.209, 16.107936), new global::Windows.Foundation.Point(17.701, 16.617936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(18.192, 17.127936), new global::Windows.Foundation.Point(18.438, 17.785936), new global::Windows.Foundation.Point(18.438, 18.590936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(18.438, 19.422936), new global::Windows.Foundation.Point(18.173, 20.096936), new global::Windows.Foundation.Point(17.644, 20.612936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(17.115, 21.128936), new global::Windows.Foundation.Point(16.427, 21.386936), new global::Windows.Foundation.Point(15.58, 21.386936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(14.805, 21.386936), new global::Windows.Foundation.Point(14.164, 21.167936), new global::Windows.Foundation.Point(13.658, 20.731936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(13.151, 20.294936), new global::Windows.Foundation.Point(12.875, 19.722936), new global::Windows.Foundation.Point(12.83, 19.015936), true /* IsStroked */, false /* IsSmoothJoin */);
				// Short horizontal step of 13.834 − 12.83 = 1.004 units that joins the outer
				// curves to the inner curves, which then run back in the opposite direction.
				context.LineTo(new global::Windows.Foundation.Point(13.834, 19.015936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(13.879, 19.458936), new global::Windows.Foundation.Point(14.063, 19.814936), new global::Windows.Foundation.Point(14.387, 20.084936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(14.71, 20.355936), new global::Windows.Foundation.Point(15.111, 20.490936), new global::Windows.Foundation.Point(15.592, 20.490936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.139, 20.490936), new global::Windows.Foundation.Point(16.581, 20.318936), new global::Windows.Foundation.Point(16.915, 19.974936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(17.25, 19.630936), new global::Windows.Foundation.Point(17.417, 19.178936), new global::Windows.Foundation.Point(17.417, 18.619936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(17.417, 18.059936), new global::Windows.Foundation.Point(17.25, 17.605936), new global::Windows.Foundation.Point(16.915, 17.255936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.581, 16.906936), new global::Windows.Foundation.Point(16.145, 16.731936), new global::Windows.Foundation.Point(15.609, 16.731936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(15.238, 16.731936), new global::Windows.Foundation.Point(14.906, 16.811936), new global::Windows.Foundation.Point(14.611, 16.971936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(14.316, 17.132936), new global::Windows.Foundation.Point(14.085, 17.358936), new global::Windows.Foundation.Point(13.919, 17.649936), true /* IsStroked */, false /* IsSmoothJoin */);
				// Last segment of this figure; the implicit closing edge added by the next call
				// runs from here back up to the figure's start.
				context.LineTo(new global::Windows.Foundation.Point(12.96, 17.649936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.SetClosedState(true);
				// Built only from straight segments; it spans y 13.011936 to 21.193936, a height
				// of 8.182, and its closing edge runs diagonally from (7.2509999, 14.576936) back
				// to the start (9.4289999, 13.011936).
				context.BeginFigure(new global::Windows.Foundation.Point(9.4289999, 13.011936), true /* IsFilled */, false /* IsClosed */);
				context.LineTo(new global::Windows.Foundation.Point(10.443, 13.011936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(10.443, 21.193936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(9.4230001, 21.193936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(9.4230001, 14.145936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(9.3319998, 14.145936), true /* IsStroked */, false /* IsSmoothJoin */);
				// Slanted edge from (9.3319998, 14.145936) down to (7.2509999, 15.653936), the
				// only non-axis-aligned segment before closing.
				context.LineTo(new global::Windows.Foundation.Point(7.2509999, 15.653936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(7.2509999, 14.576936), true /* IsStroked */, false /* IsSmoothJoin */);
				// Closing here supplies the diagonal edge mentioned above, since no segment
				// returns to the start point explicitly.
				context.SetClosedState(true);
				// Last of the small self-closing figures, the topmost, starting and ending at
				// (23.810499, 11.10053).
				context.BeginFigure(new global::Windows.Foundation.Point(23.810499, 11.10053), true /* IsFilled */, false /* IsClosed */);
				context.BezierTo(new global::Windows.Foundation.Point(23.982012, 11.099764), new global::Windows.Foundation.Point(24.148, 11.191374), new global::Windows.Foundation.Point(24.236, 11.352937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.476, 11.788936), new global::Windows.Foundation.Point(24.689, 12.242936), new global::Windows.Foundation.Point(24.872, 12.700936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.971, 12.948936), new global::Windows.Foundation.Point(24.85, 13.229936), new global::Windows.Foundation.Point(24.601, 13.328936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.542, 13.351936), new global::Windows.Foundation.Point(24.482, 13.362936), new global::Windows.Foundation.Point(24.422, 13.362936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(24.23, 13.362936), new global::Windows.Foundation.Point(24.048, 13.247936), new global::Windows.Foundation.Point(23.973, 13.057936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(23.805, 12.636936), new global::Windows.Foundation.Point(23.607, 12.219936), new global::Windows.Foundation.Point(23.388, 11.816936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(23.259, 11.581936), new global::Windows.Foundation.Point(23.345, 11.287936), new global::Windows.Foundation.Point(23.58, 11.160936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(23.653438, 11.120311), new global::Windows.Foundation.Point(23.732539, 11.100878), new global::Windows.Foundation.Point(23.810499, 11.10053), true /* IsStroked */, false /* IsSmoothJoin */);
				context.SetClosedState(true);
				// Largest figure, spanning x 0 to 16.337 and y about 0 to 29.998936. It starts at
				// (10.727912, 4.7683716e-06) and its final curve ends exactly there, so closing
				// adds no edge; one control point dips slightly below zero at y −0.0004234314.
				context.BeginFigure(new global::Windows.Foundation.Point(10.727912, 4.7683716e-06), true /* IsFilled */, false /* IsClosed */);
				context.BezierTo(new global::Windows.Foundation.Point(10.821, -0.0004234314), new global::Windows.Foundation.Point(10.915125, 0.026061058), new global::Windows.Foundation.Point(10.998, 0.081935883), true /* IsStroked */, false /* IsSmoothJoin */);
				// Straight edge from (10.998, 0.081935883) to (16.122, 3.4969358); together with
				// the edge at 128 it meets the small rounded tip traced by the curves in between,
				// whose right extreme is x 16.337.
				context.LineTo(new global::Windows.Foundation.Point(16.122, 3.4969358), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.132, 3.5039358), new global::Windows.Foundation.Point(16.137, 3.5169363), new global::Windows.Foundation.Point(16.146, 3.5239363), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.188, 3.5569363), new global::Windows.Foundation.Point(16.222, 3.5949364), new global::Windows.Foundation.Point(16.25, 3.638936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.262, 3.6569366), new global::Windows.Foundation.Point(16.275, 3.6709366), new global::Windows.Foundation.Point(16.285, 3.6889362), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.316, 3.7529364), new global::Windows.Foundation.Point(16.337, 3.8229361), new global::Windows.Foundation.Point(16.337, 3.8999357), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.337, 3.9759359), new global::Windows.Foundation.Point(16.316, 4.0459366), new global::Windows.Foundation.Point(16.285, 4.1099358), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.275, 4.1289358), new global::Windows.Foundation.Point(16.262, 4.1429358), new global::Windows.Foundation.Point(16.25, 4.1609364), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.222, 4.204936), new global::Windows.Foundation.Point(16.188, 4.2429361), new global::Windows.Foundation.Point(16.146, 4.2749357), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(16.137, 4.2829361), new global::Windows.Foundation.Point(16.132, 4.2949362), new global::Windows.Foundation.Point(16.122, 4.3019361), true /* IsStroked */, false /* IsSmoothJoin */);
				// Mirror of the edge at 119, returning from the tip at y 4.3019361 down to
				// (10.998, 7.717936).
				context.LineTo(new global::Windows.Foundation.Point(10.998, 7.717936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(10.916, 7.7719364), new global::Windows.Foundation.Point(10.823, 7.7989364), new global::Windows.Foundation.Point(10.731, 7.7989364), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(10.574, 7.7989364), new global::Windows.Foundation.Point(10.421, 7.7239361), new global::Windows.Foundation.Point(10.328, 7.5829363), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(10.179, 7.3609362), new global::Windows.Foundation.Point(10.239, 7.060936), new global::Windows.Foundation.Point(10.462, 6.9129362), true /* IsStroked */, false /* IsSmoothJoin */);
				// Straight runs to (14.255, 4.3839359) and then left to (13.059, 4.3839359), where
				// the inner curved edge begins.
				context.LineTo(new global::Windows.Foundation.Point(14.255, 4.3839359), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(13.059, 4.3839359), true /* IsStroked */, false /* IsSmoothJoin */);
				// Inner edge: curves from (13.059, 4.3839359) out to x 0.967 at y 16.785936 and,
				// with the next line, on to (11.723, 29.034937).
				context.BezierTo(new global::Windows.Foundation.Point(6.3919997, 4.3839359), new global::Windows.Foundation.Point(0.96700001, 9.9469361), new global::Windows.Foundation.Point(0.96700001, 16.785936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(0.96700001, 23.082936), new global::Windows.Foundation.Point(5.5910001, 28.348936), new global::Windows.Foundation.Point(11.723, 29.034937), true /* IsStroked */, false /* IsSmoothJoin */);
				// Two small curves round off the lower end, through (12.15, 29.569937), before the
				// outer edge starts back at (11.615, 29.996937).
				context.BezierTo(new global::Windows.Foundation.Point(11.988, 29.063936), new global::Windows.Foundation.Point(12.18, 29.303936), new global::Windows.Foundation.Point(12.15, 29.569937), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(12.122, 29.816936), new global::Windows.Foundation.Point(11.913, 29.998936), new global::Windows.Foundation.Point(11.669, 29.998936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(11.651, 29.998936), new global::Windows.Foundation.Point(11.633, 29.998936), new global::Windows.Foundation.Point(11.615, 29.996937), true /* IsStroked */, false /* IsSmoothJoin */);
				// Outer edge: runs back through x 0 at the same y 16.785936, so at that height the
				// band between the inner and outer edges is 0.967 units wide.
				context.BezierTo(new global::Windows.Foundation.Point(4.993, 29.255936), new global::Windows.Foundation.Point(0d, 23.575936), new global::Windows.Foundation.Point(0d, 16.785936), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(0d, 9.4139361), new global::Windows.Foundation.Point(5.8579998, 3.4159365), new global::Windows.Foundation.Point(13.059, 3.4159365), true /* IsStroked */, false /* IsSmoothJoin */);
				// Horizontal step from 13.059 to 14.255 at y 3.4159365, then an edge back up to
				// (10.462, 0.88693619) before the final curves reach the start.
				context.LineTo(new global::Windows.Foundation.Point(14.255, 3.4159365), true /* IsStroked */, false /* IsSmoothJoin */);
				context.LineTo(new global::Windows.Foundation.Point(10.462, 0.88693619), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(10.239, 0.73793602), new global::Windows.Foundation.Point(10.179, 0.43693638), new global::Windows.Foundation.Point(10.328, 0.21493626), true /* IsStroked */, false /* IsSmoothJoin */);
				context.BezierTo(new global::Windows.Foundation.Point(10.4205, 0.07618618), new global::Windows.Foundation.Point(10.572766, 0.00071716309), new global::Windows.Foundation.Point(10.727912, 4.7683716e-06), true /* IsStroked */, false /* IsSmoothJoin */);
				// The last curve already ended on the start point, so this closes the figure
				// without adding an edge.
				context.SetClosedState(true);
			})));

			// Hands the Path and a handler to the apply helper; the handler sets three bindings on
			// the target it is given, and the helper's result, typed as Path, becomes the root.
			global::Windows.UI.Xaml.Shapes.Path root = Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(path, new Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0(target =>
			{
				// Fill comes from the Foreground of the control whose template contains this Path,
				// so the icon's colour follows that control; since every figure was started with
				// IsFilled true, all ten take this colour. The string is cast to PropertyPath
				// explicitly.
				target.SetBinding(
					global::Windows.UI.Xaml.Shapes.Shape.FillProperty,
					new global::Windows.UI.Xaml.Data.Binding { Path = (global::Windows.UI.Xaml.PropertyPath)("Foreground"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// Vertical placement follows the host control's VerticalContentAlignment; with
				// Uniform stretch this decides where any leftover height goes.
				target.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					new global::Windows.UI.Xaml.Data.Binding { Path = (global::Windows.UI.Xaml.PropertyPath)("VerticalContentAlignment"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// Horizontal placement follows the host control's HorizontalContentAlignment,
				// which places the spare width that Uniform scaling leaves when the slot is wider
				// than the icon's aspect ratio.
				target.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					new global::Windows.UI.Xaml.Data.Binding { Path = (global::Windows.UI.Xaml.PropertyPath)("HorizontalContentAlignment"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
			}));

			// Held as a DependencyObject because that is the type SetNameScope takes.
			global::Windows.UI.Xaml.DependencyObject FrameworkRoot = root;

			if (FrameworkRoot != null) // might be the case when no root has been defined
			{
				// Attaching the scope made at the start gives this tree its own name scope,
				// separate from the scope of any other view Build has returned.
				global::Windows.UI.Xaml.NameScope.SetNameScope(FrameworkRoot, NameScope);
			}

			// Returned as an Android View, which compiles because the Path type converts to that
			// view type on this platform.
			return root;
		}
	}
}
