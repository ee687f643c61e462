/*
 * Builds one vector icon as a Path element whose outline is fixed in code and whose colour and
 * alignment come from the control template that hosts it. Build creates a new name scope and a new
 * Path and sets uniform stretching. It fills the Path's Data with eight closed figures recorded
 * through GeometryHelper.Build, then passes the Path to a XamlApply helper with a lambda that adds
 * three TemplatedParent bindings. The helper's result replaces the local reference, gets the name
 * scope attached, and is returned as an Android view. The class has no fields, so nothing is
 * shared between calls.
 */
#pragma warning disable 105 // utilizing

using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Text;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Shapes;
using Microsoft.Extensions.Logging.Debug;
using Microsoft.Extensions.Logging.Filter;
using Microsoft.Extensions.Logging;

namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Has no fields and a single method, so an instance carries no state and every call to Build
	/// starts from scratch.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC15
	{
		/// <summary>
		/// Returns the Path typed as an Android view, which the return statement accepts because on
		/// this target the Path is itself an Android view; the caller can therefore insert the
		/// result straight into the native view tree.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// Each call makes its own name scope, so names registered under this icon cannot
			// collide with names in the surrounding page or in another copy of the same icon; it
			// is attached only after the Path is fully configured.
			var __resourceScope = new global::Windows.UI.Xaml.NameScope();
			var _c15 = new Path();
						// Uniform stretch scales the geometry to fit the space layout gives the
						// Path and keeps its aspect ratio, so the coordinates below only set
						// proportions. The outer frame spans 24 by 14.608 units, so in a slot 48
						// pixels wide the icon is drawn about 29.2 pixels tall.
						_c15.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
						// GeometryHelper.Build runs the lambda against a geometry context c.
						// BeginFigure starts a figure, BezierTo adds a cubic curve through two
						// control points to an end point, LineTo adds a straight edge, and
						// SetClosedState(true) joins the last point back to the figure's start.
						// Every figure here is filled and every segment stroked; the cast gives
						// Data the Geometry type it expects. The order of the figures does not
						// change what gets filled, only each figure's direction and nesting do.
						_c15.Data = (global::Windows.UI.Xaml.Media.Geometry)(global::Uno.Media.GeometryHelper.Build((c) =>
						{

							// A small loop of eight cubic curves, about 1.37 units wide (x 7.368
							// to 8.737) and 1.48 tall (y 9.3 to 10.777). It lies inside the inner
							// frame with no opposite-running figure around it, so it shows as a
							// solid spot.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(8.0419998), (double)(9.3000002)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(8.2399998), (double)(9.3000002)), new global::Windows.Foundation.Point((double)(8.408), (double)(9.3730001)), new global::Windows.Foundation.Point((double)(8.5410004), (double)(9.5170002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(8.6709995), (double)(9.6590004)), new global::Windows.Foundation.Point((double)(8.7370005), (double)(9.8369999)), new global::Windows.Foundation.Point((double)(8.7370005), (double)(10.047)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(8.7370005), (double)(10.248)), new global::Windows.Foundation.Point((double)(8.6709995), (double)(10.422)), new global::Windows.Foundation.Point((double)(8.5410004), (double)(10.562)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(8.408), (double)(10.704)), new global::Windows.Foundation.Point((double)(8.2399998), (double)(10.777)), new global::Windows.Foundation.Point((double)(8.0419998), (double)(10.777)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(7.855), (double)(10.777)), new global::Windows.Foundation.Point((double)(7.6929998), (double)(10.704)), new global::Windows.Foundation.Point((double)(7.5619998), (double)(10.561)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(7.4330001), (double)(10.422)), new global::Windows.Foundation.Point((double)(7.368), (double)(10.248)), new global::Windows.Foundation.Point((double)(7.368), (double)(10.047)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(7.368), (double)(9.8369999)), new global::Windows.Foundation.Point((double)(7.4330001), (double)(9.6590004)), new global::Windows.Foundation.Point((double)(7.5619998), (double)(9.5179996)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(7.6929998), (double)(9.3730001)), new global::Windows.Foundation.Point((double)(7.855), (double)(9.3000002)), new global::Windows.Foundation.Point((double)(8.0419998), (double)(9.3000002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// Twelve straight edges spanning x 17.871 to 22.011 and y 5.683 to
							// 10.7. They form two diagonal strokes that cross between the four
							// inner vertices (19.931, 7.393), (20.431, 8.14), (19.924, 8.987) and
							// (19.426, 8.22). Moving any of those four points changes how thick
							// the strokes are where they cross.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(17.871), (double)(5.6830001)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(18.951), (double)(5.6830001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(19.931), (double)(7.3930001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(20.943001), (double)(5.6830001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(21.99), (double)(5.6830001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(20.431), (double)(8.1400003)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(22.011), (double)(10.7)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(20.931), (double)(10.7)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(19.924), (double)(8.9870005)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(18.913), (double)(10.7)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(17.877001), (double)(10.7)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(19.426001), (double)(8.2200003)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// The inner oval of a pair, x 3.446 to 5.852 and y 5.006 to 9.941,
							// traced from the top heading left, so it runs counterclockwise on
							// screen. The larger oval that starts at (4.655, 4.115) runs the other
							// way, so under either fill rule the area inside this one stays empty.
							// The pair shows as a ring about 0.9 units thick (3.446 - 2.547 =
							// 0.899 across, 5.006 - 4.115 = 0.891 down).
							c.BeginFigure(new global::Windows.Foundation.Point((double)(4.651), (double)(5.006)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(4.29), (double)(5.006)), new global::Windows.Foundation.Point((double)(4.0079999), (double)(5.204)), new global::Windows.Foundation.Point((double)(3.7909999), (double)(5.6100001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(3.562), (double)(6.0370002)), new global::Windows.Foundation.Point((double)(3.4460001), (double)(6.6300001)), new global::Windows.Foundation.Point((double)(3.4460001), (double)(7.3759999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							// A straight piece 0.204 units long (7.376 to 7.58) joins the upper
							// and lower arcs on the left side; the matching piece on the right
							// keeps the oval symmetric.
							c.LineTo(new global::Windows.Foundation.Point((double)(3.4460001), (double)(7.5799999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(3.4460001), (double)(8.3260002)), new global::Windows.Foundation.Point((double)(3.562), (double)(8.9180002)), new global::Windows.Foundation.Point((double)(3.79), (double)(9.3400002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(4.0079999), (double)(9.7449999)), new global::Windows.Foundation.Point((double)(4.29), (double)(9.941)), new global::Windows.Foundation.Point((double)(4.651), (double)(9.941)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(5.0120001), (double)(9.941)), new global::Windows.Foundation.Point((double)(5.2930002), (double)(9.7449999)), new global::Windows.Foundation.Point((double)(5.5089998), (double)(9.3409996)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(5.737), (double)(8.9180002)), new global::Windows.Foundation.Point((double)(5.8520002), (double)(8.3260002)), new global::Windows.Foundation.Point((double)(5.8520002), (double)(7.5799999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(5.8520002), (double)(7.3759999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(5.8520002), (double)(6.6300001)), new global::Windows.Foundation.Point((double)(5.737), (double)(6.0370002)), new global::Windows.Foundation.Point((double)(5.5089998), (double)(5.6100001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(5.2930002), (double)(5.204)), new global::Windows.Foundation.Point((double)(5.0120001), (double)(5.006)), new global::Windows.Foundation.Point((double)(4.651), (double)(5.006)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// A single outline spanning x 13.59 to 17.604 and y 4.247 to 10.831.
							// It starts with a top bar from x 13.988 to 17.336 that is 0.895 units
							// thick, drops down the left side to (14.662, 6.792), and sweeps
							// around a curved lower part. Because it is one figure with no
							// opposite-running partner, everything inside its outline is filled.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(13.988), (double)(4.2470002)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(17.336), (double)(4.2470002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(17.336), (double)(5.1420002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(14.79), (double)(5.1420002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(14.662), (double)(6.7919998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							// From here the outer edge curves out to the right and round the
							// bottom, reaching its widest point at x 17.604 and its lowest at y
							// 10.831.
							c.BezierTo(new global::Windows.Foundation.Point((double)(14.731), (double)(6.7360001)), new global::Windows.Foundation.Point((double)(14.811), (double)(6.6820002)), new global::Windows.Foundation.Point((double)(14.905), (double)(6.631)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(15.121), (double)(6.5079999)), new global::Windows.Foundation.Point((double)(15.383), (double)(6.4460001)), new global::Windows.Foundation.Point((double)(15.682), (double)(6.4460001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(16.224001), (double)(6.4460001)), new global::Windows.Foundation.Point((double)(16.686001), (double)(6.6420002)), new global::Windows.Foundation.Point((double)(17.052999), (double)(7.0279999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(17.419001), (double)(7.4130001)), new global::Windows.Foundation.Point((double)(17.604), (double)(7.928)), new global::Windows.Foundation.Point((double)(17.604), (double)(8.5609999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(17.604), (double)(9.2270002)), new global::Windows.Foundation.Point((double)(17.410999), (double)(9.7770004)), new global::Windows.Foundation.Point((double)(17.028), (double)(10.196)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(16.643), (double)(10.617)), new global::Windows.Foundation.Point((double)(16.136), (double)(10.831)), new global::Windows.Foundation.Point((double)(15.521), (double)(10.831)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(14.995), (double)(10.831)), new global::Windows.Foundation.Point((double)(14.547), (double)(10.676)), new global::Windows.Foundation.Point((double)(14.19), (double)(10.369)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(13.83), (double)(10.06)), new global::Windows.Foundation.Point((double)(13.632), (double)(9.6590004)), new global::Windows.Foundation.Point((double)(13.599), (double)(9.1780005)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							// These three lines square off the lower end of the stroke. They go
							// down to (13.59, 9.045), across 0.879 units to (14.469, 9.045), then
							// up slightly to where the inner edge curve begins.
							c.LineTo(new global::Windows.Foundation.Point((double)(13.59), (double)(9.0450001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(14.469), (double)(9.0450001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(14.488), (double)(9.1479998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							// The inner edge runs back up and around, roughly parallel to the
							// outer curve; the gap between the two edges is the stroke thickness,
							// for example 15.521 versus 15.571 at the bottom centre.
							c.BezierTo(new global::Windows.Foundation.Point((double)(14.536), (double)(9.4209995)), new global::Windows.Foundation.Point((double)(14.657), (double)(9.6160002)), new global::Windows.Foundation.Point((double)(14.856), (double)(9.7449999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(15.061), (double)(9.8780003)), new global::Windows.Foundation.Point((double)(15.302), (double)(9.9449997)), new global::Windows.Foundation.Point((double)(15.571), (double)(9.9449997)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(15.703), (double)(9.9449997)), new global::Windows.Foundation.Point((double)(15.837), (double)(9.9160004)), new global::Windows.Foundation.Point((double)(15.966), (double)(9.8579998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(16.096001), (double)(9.8000002)), new global::Windows.Foundation.Point((double)(16.216999), (double)(9.7159996)), new global::Windows.Foundation.Point((double)(16.323999), (double)(9.6059999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(16.43), (double)(9.4980001)), new global::Windows.Foundation.Point((double)(16.517), (double)(9.3540001)), new global::Windows.Foundation.Point((double)(16.584), (double)(9.1780005)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(16.650999), (double)(9)), new global::Windows.Foundation.Point((double)(16.684999), (double)(8.7989998)), new global::Windows.Foundation.Point((double)(16.684999), (double)(8.5799999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(16.684999), (double)(8.1949997)), new global::Windows.Foundation.Point((double)(16.577), (double)(7.8979998)), new global::Windows.Foundation.Point((double)(16.353001), (double)(7.6700001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(16.129999), (double)(7.4429998)), new global::Windows.Foundation.Point((double)(15.869), (double)(7.3319998)), new global::Windows.Foundation.Point((double)(15.554), (double)(7.3319998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(15.301), (double)(7.3319998)), new global::Windows.Foundation.Point((double)(15.091), (double)(7.3940001)), new global::Windows.Foundation.Point((double)(14.912), (double)(7.5219998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(14.732), (double)(7.652)), new global::Windows.Foundation.Point((double)(14.596), (double)(7.8039999)), new global::Windows.Foundation.Point((double)(14.509), (double)(7.973)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							// These two lines end the inner edge at y 8.041 and run left to
							// (13.714, 8.041). The closing edge then goes from there up to the
							// start at (13.988, 4.247) and forms the figure's left side.
							c.LineTo(new global::Windows.Foundation.Point((double)(14.474), (double)(8.0410004)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(13.714), (double)(8.0410004)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// A seven-vertex polygon made only of straight edges. A top bar runs
							// from x 9.188 to 12.966 between y 4.246 and 5.142. A diagonal stroke
							// then runs down to the bottom edge at y 10.699, where it is 0.962
							// units wide (9.649 to 10.611). Closing from (9.188, 5.142) back to
							// the start gives the bar's left end.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(9.1879997), (double)(4.2459998)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(12.966), (double)(4.2459998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(12.956), (double)(5.0970001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(10.611), (double)(10.699)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(9.6490002), (double)(10.699)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(12.004), (double)(5.1420002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(9.1879997), (double)(5.1420002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// The outer oval of the ring pair, 4.204 units wide (2.547 to 6.751)
							// and 6.717 tall (4.115 to 10.832). It is traced from the top heading
							// right, which is clockwise on screen and opposite to the inner oval.
							// Its straight sides are 0.218 units long (7.371 to 7.589).
							c.BeginFigure(new global::Windows.Foundation.Point((double)(4.6550002), (double)(4.1149998)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(5.0970001), (double)(4.1149998)), new global::Windows.Foundation.Point((double)(5.4840002), (double)(4.257)), new global::Windows.Foundation.Point((double)(5.8049998), (double)(4.5370002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(6.1199999), (double)(4.8109999)), new global::Windows.Foundation.Point((double)(6.3590002), (double)(5.198)), new global::Windows.Foundation.Point((double)(6.5180001), (double)(5.6859999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(6.6719999), (double)(6.164)), new global::Windows.Foundation.Point((double)(6.7509999), (double)(6.7309999)), new global::Windows.Foundation.Point((double)(6.7509999), (double)(7.3709998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(6.7509999), (double)(7.5890002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(6.7509999), (double)(8.5620003)), new global::Windows.Foundation.Point((double)(6.5689998), (double)(9.3500004)), new global::Windows.Foundation.Point((double)(6.2119999), (double)(9.9289999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(5.8410001), (double)(10.528)), new global::Windows.Foundation.Point((double)(5.3169999), (double)(10.832)), new global::Windows.Foundation.Point((double)(4.651), (double)(10.832)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(3.9849999), (double)(10.832)), new global::Windows.Foundation.Point((double)(3.46), (double)(10.528)), new global::Windows.Foundation.Point((double)(3.089), (double)(9.9300003)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(2.7290001), (double)(9.3500004)), new global::Windows.Foundation.Point((double)(2.5469999), (double)(8.5629997)), new global::Windows.Foundation.Point((double)(2.5469999), (double)(7.5890002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(2.5469999), (double)(7.3709998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(2.5469999), (double)(6.3990002)), new global::Windows.Foundation.Point((double)(2.73), (double)(5.6090002)), new global::Windows.Foundation.Point((double)(3.0899999), (double)(5.0240002)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(3.4630001), (double)(4.421)), new global::Windows.Foundation.Point((double)(3.9890001), (double)(4.1149998)), new global::Windows.Foundation.Point((double)(4.6550002), (double)(4.1149998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// The inner frame, a rounded rectangle from (1, 1) to (23, 13.608)
							// with corners of radius about 3.174. It is traced from the top-left
							// corner heading down the left side, so it runs counterclockwise on
							// screen, opposite to the outer frame that follows.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(4.1739998), (double)(1.0000001)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(2.424), (double)(1)), new global::Windows.Foundation.Point((double)(1), (double)(2.424)), new global::Windows.Foundation.Point((double)(1.0000001), (double)(4.1739998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(1.0000001), (double)(10.435)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(1), (double)(12.185)), new global::Windows.Foundation.Point((double)(2.424), (double)(13.608)), new global::Windows.Foundation.Point((double)(4.1739998), (double)(13.608)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(19.826), (double)(13.608)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							// The bottom-right corner mirrors the bottom-left one, with control
							// points on the frame edges at (21.576, 13.608) and (23, 12.185).
							c.BezierTo(new global::Windows.Foundation.Point((double)(21.576), (double)(13.608)), new global::Windows.Foundation.Point((double)(23), (double)(12.185)), new global::Windows.Foundation.Point((double)(23), (double)(10.435)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(23), (double)(4.1739998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(23), (double)(2.424)), new global::Windows.Foundation.Point((double)(21.576), (double)(1)), new global::Windows.Foundation.Point((double)(19.826), (double)(1.0000001)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// The outer frame, a rounded rectangle from (0, 0) to (24, 14.608)
							// with corner radius 4.174, traced clockwise. Because it runs opposite
							// to the inner frame, only the 1-unit band between them is filled and
							// the interior is left empty under both even-odd and nonzero filling.
							// The shapes above sit in that empty interior and show as solid marks.
							// Reversing either frame's direction would fill the whole interior
							// under nonzero filling.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(4.1739998), (double)(0)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(19.826), (double)(0)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(22.131001), (double)(0)), new global::Windows.Foundation.Point((double)(24), (double)(1.869)), new global::Windows.Foundation.Point((double)(24), (double)(4.1739998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(24), (double)(10.435)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(24), (double)(12.74)), new global::Windows.Foundation.Point((double)(22.131001), (double)(14.608)), new global::Windows.Foundation.Point((double)(19.826), (double)(14.608)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(4.1739998), (double)(14.608)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(1.869), (double)(14.608)), new global::Windows.Foundation.Point((double)(0), (double)(12.74)), new global::Windows.Foundation.Point((double)(0), (double)(10.435)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(0), (double)(4.1739998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(0), (double)(1.869)), new global::Windows.Foundation.Point((double)(1.869), (double)(0)), new global::Windows.Foundation.Point((double)(4.1739998), (double)(0)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));
							return;
						}));
			// The helper receives the Path and a lambda that sets its bindings. Whatever it
			// returns replaces _c15, so the name-scope step and the return below work on that
			// result.
			_c15 = Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((_c15), (global::Windows.UI.Xaml.Shapes.Path __that) =>
			{
				// The fill tracks the Foreground of the control whose template contains this Path,
				// so recolouring that control recolours the icon. The binding only resolves when
				// the Path is placed inside a control template.
				__that.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding{Path="Foreground",RelativeSource=new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				// Vertical placement follows the templated parent's VerticalContentAlignment, so
				// the host control decides where the icon sits in its slot.
				__that.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{Path="VerticalContentAlignment",RelativeSource=new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				// Horizontal placement follows the templated parent's HorizontalContentAlignment
				// in the same way.
				__that.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{Path="HorizontalContentAlignment",RelativeSource=new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
			});
			// Held as a DependencyObject so it can be passed to SetNameScope; it refers to the
			// helper's result, not necessarily the Path created at the start.
			global::Windows.UI.Xaml.DependencyObject topLevelControl = _c15;
			if (topLevelControl != null)
			{
				// Attaching the scope to the top element makes it the lookup root for names inside
				// this icon.
				Windows.UI.Xaml.NameScope.SetNameScope(topLevelControl, __resourceScope);
			}
			// Returns the same object the scope was attached to, so the scope travels with the
			// view the caller receives.
			return _c15;
		}
	}
}
