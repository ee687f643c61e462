/*
 * Five builder classes each make one filled vector shape as an Android view for the Uno Platform.
 * Warning 1591, about public members lacking XML documentation, is turned off for their Build
 * methods. Every Build runs the same steps: create a Path, set Stretch to Uniform, fill its Data
 * from figure commands given to GeometryHelper.Build, pass the path to the XamlApply extension
 * with a lambda that binds Fill and both alignments to the templated parent, cast it to an Android
 * view, and attach an empty NameScope. The classes hold no fields and share no state, and they
 * differ only in their geometry.
 */
#pragma warning disable 1591

namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Has no fields, so nothing carries over between calls. Each Build call constructs a new Path,
	/// and two callers never receive the same element.
	/// </summary>
	class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC26 
	{
		/// <summary>
		/// Returns the shape typed as an Android view rather than as Path. The two locals whose
		/// names differ only in letter case end up referring to the same object.
		/// </summary>
		public Android.Views.View Build()
		{
			// Both locals start empty and are overwritten before they are read. This one, typed as
			// the platform view, is the value returned.
			var __rootInstance = default(Android.Views.View);
			// Nothing is registered in this scope here. Attaching it to the root below gives the
			// element a name scope of its own instead of leaving lookups to an enclosing one.
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			global::Windows.UI.Xaml.Shapes.Path __RootInstance = null;
				__RootInstance = new global::Windows.UI.Xaml.Shapes.Path();
					// Uniform scales the geometry to fit the space it is given while keeping its
					// aspect ratio. The figures below span about 77.584 by 90 units, so in a 45 by
					// 45 box the scale is min(45/77.584 ≈ 0.58, 45/90 = 0.5) = 0.5 and the shape
					// is drawn about 38.8 by 45.
					__RootInstance.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
						// Three filled figures are built in order. Each BeginFigure starts a new
						// figure, and each SetClosedState(true) closes the current figure with a
						// segment back to its start point.
						__RootInstance.Data = (Windows.UI.Xaml.Media.Geometry)Uno.Media.GeometryHelper.Build(c =>
						{
							// This triangle lies wholly inside the next one: its x values run from
							// 31.033 to 40.854, which stays within 24.826 to 52.757, and its
							// vertices stay below the larger triangle's upper edge and above its
							// lower edge. It runs the opposite way round, with a signed area of
							// about -118 against +953. Because of that it stays unfilled as a hole
							// under either fill rule, and the builder never sets one.
							c.BeginFigure(new global::Windows.Foundation.Point(31.033, 32.856), true /* IsFilled */, false /* IsClosed */);
							c.LineTo(new global::Windows.Foundation.Point(31.033, 44.858999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(40.854, 38.857), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(true);
							// The second triangle runs the other way round from the first.
							// Changing the order of its points would reverse its direction, and
							// under a nonzero fill rule the inner triangle would then be filled
							// instead of left as a hole.
							c.BeginFigure(new global::Windows.Foundation.Point(24.826001, 21.789), true /* IsFilled */, false /* IsClosed */);
							c.LineTo(new global::Windows.Foundation.Point(52.757, 38.857), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(24.826001, 55.926001), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(true);
							// This sixteen-point outline does not overlap the two triangles, which
							// stay above y = 71.4 and left of x = 71.377. SetClosedState(true)
							// adds the last edge, from (71.376999, 71.400999) straight up to
							// (71.376999, 0).
							c.BeginFigure(new global::Windows.Foundation.Point(71.376999, 0), true /* IsFilled */, false /* IsClosed */);
							c.LineTo(new global::Windows.Foundation.Point(77.584, 0), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(77.584, 77.608), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(51.205, 77.608), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(38.792, 89.999998), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(26.378, 77.608), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(0, 77.608), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(0, 71.400999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(26.378, 71.400999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(28.946, 71.400999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(30.763, 73.214998), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(38.792, 81.230001), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(46.82, 73.214998), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(48.638, 71.400999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(51.205, 71.400999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(71.376999, 71.400999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(true);
						});
						// The path and a lambda that binds three of its properties are passed to
						// the XamlApply extension. These bindings, not fixed values, set the
						// colour and placement.
						global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(__RootInstance, c26 =>
						{
							// With RelativeSource TemplatedParent, Fill follows the Foreground of
							// the control whose template contains this path. Outside a control
							// template the binding has no source, so no fill colour comes from it.
							c26.SetBinding(Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							// The path aligns itself vertically using the hosting control's
							// VerticalContentAlignment, and the next line does the same
							// horizontally. Changing either content alignment on that control
							// moves the shape inside the template.
							c26.SetBinding(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c26.SetBinding(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
						});
				// This explicit cast compiles only because Path and the Android view type are
				// related. At run time it yields the same object under the platform type.
				__rootInstance = (Android.Views.View)__RootInstance;
			// The type test guards the name scope attach. If it failed, the view would still be
			// returned, just without its own scope.
			if (__RootInstance is global::Windows.UI.Xaml.DependencyObject dependencyObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(dependencyObject, nameScope);
			}
			return __rootInstance;
		}
	}
	/// <summary>
	/// Builds a second shape in the same way as the builder above. Only the geometry inside Build
	/// differs, so the other steps must be kept in step with that builder when changed.
	/// </summary>
	class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC27 
	{
		public Android.Views.View Build()
		{
			var __rootInstance = default(Android.Views.View);
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			global::Windows.UI.Xaml.Shapes.Path __RootInstance = null;
				__RootInstance = new global::Windows.UI.Xaml.Shapes.Path();
					__RootInstance.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
						// Two figures are built, each marked open with SetClosedState(false). Both
						// already end exactly on their start points, (36.935, 64.417) and (59.035,
						// 66.483), so their outlines have no gap.
						__RootInstance.Data = (Windows.UI.Xaml.Media.Geometry)Uno.Media.GeometryHelper.Build(c =>
						{
							// This inner round contour runs bottom, left, top, right, while the
							// outer one below runs right, top, left, bottom. Because they run in
							// opposite directions, the disc inside this contour stays unfilled
							// under either fill rule.
							c.BeginFigure(new global::Windows.Foundation.Point(36.935, 64.417), true /* IsFilled */, false /* IsClosed */);
							c.LineTo(new global::Windows.Foundation.Point(36.744, 64.417), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(29.313, 64.366), new global::Windows.Foundation.Point(22.346, 61.425), new global::Windows.Foundation.Point(17.127, 56.136), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(11.908, 50.846), new global::Windows.Foundation.Point(9.061, 43.84), new global::Windows.Foundation.Point(9.112, 36.409), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(9.214, 21.172), new global::Windows.Foundation.Point(21.694, 8.776), new global::Windows.Foundation.Point(36.944, 8.776), true /* IsStroked */, false /* IsSmoothJoin */);
							// This curve ends at (64.76, 36.78), and a short line then moves it to
							// (64.751, 36.789). The closing curve starts from that second point.
							c.BezierTo(new global::Windows.Foundation.Point(52.318, 8.843), new global::Windows.Foundation.Point(64.796, 21.406), new global::Windows.Foundation.Point(64.76, 36.78), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(64.751, 36.789), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(64.645, 52.023), new global::Windows.Foundation.Point(52.168, 64.417), new global::Windows.Foundation.Point(36.935, 64.417), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(false);
							// This outer contour sweeps from the edge of the round part along a
							// straight arm that reaches past x = 87.9 and y = 87.5. That arm makes
							// the shape's bounds nearly square, so with Uniform stretch both axes
							// scale by about the same factor.
							c.BeginFigure(new global::Windows.Foundation.Point(59.035, 66.483), true /* IsFilled */, false /* IsClosed */);
							c.LineTo(new global::Windows.Foundation.Point(60.34, 66.574), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(81.472, 87.587), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(87.917, 81.134), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(66.759, 60.095), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(66.66, 58.792), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(71.391, 52.378), new global::Windows.Foundation.Point(73.888, 44.766), new global::Windows.Foundation.Point(73.88, 36.782), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(73.793, 16.5), new global::Windows.Foundation.Point(57.224, 0), new global::Windows.Foundation.Point(36.943, 0), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(36.782, 0), true /* IsStroked */, false /* IsSmoothJoin */);
							// The control point at x = -0.087 lets the curve dip very slightly
							// left of x = 0 just before it ends. The geometry's bounds, and
							// therefore the Uniform scaling, take that in.
							c.BezierTo(new global::Windows.Foundation.Point(16.413, 0.087), new global::Windows.Foundation.Point(-0.087, 16.729), new global::Windows.Foundation.Point(0, 37.098), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(0.087, 57.38), new global::Windows.Foundation.Point(16.658, 73.88), new global::Windows.Foundation.Point(36.936, 73.88), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(44.978, 73.854), new global::Windows.Foundation.Point(52.62, 71.296), new global::Windows.Foundation.Point(59.035, 66.483), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(false);
						});
						// The same three bindings are applied here as in the first builder. Fill
						// and alignment come from the templated parent, not from this class.
						global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(__RootInstance, c27 =>
						{
							c27.SetBinding(Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c27.SetBinding(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c27.SetBinding(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
						});
				// The same object is returned under the platform view type. Callers that need Path
				// members must cast it back.
				__rootInstance = (Android.Views.View)__RootInstance;
			// The nameScope created at the top is attached only when this test passes.
			if (__RootInstance is global::Windows.UI.Xaml.DependencyObject dependencyObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(dependencyObject, nameScope);
			}
			return __rootInstance;
		}
	}
	/// <summary>
	/// The third builder draws four nested figures inside an 80 by 80 area.
	/// </summary>
	class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC28 
	{
		public Android.Views.View Build()
		{
			var __rootInstance = default(Android.Views.View);
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			global::Windows.UI.Xaml.Shapes.Path __RootInstance = null;
				__RootInstance = new global::Windows.UI.Xaml.Shapes.Path();
					__RootInstance.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
						// The four figures are a small round dot, a tall rounded bar, an inner
						// rounded border and an outer rounded border. Every figure is closed, and
						// the shape spans 80 by 79.999998 units, so Uniform stretch scales it
						// almost equally on both axes.
						__RootInstance.Data = (Windows.UI.Xaml.Media.Geometry)Uno.Media.GeometryHelper.Build(c =>
						{
							// The four curves around (40, 62.059) have a radius of about 4.89.
							// They run the same way round as the outer border, so the dot is
							// filled under either fill rule, as the bar is.
							c.BeginFigure(new global::Windows.Foundation.Point(40, 57.168999), true /* IsFilled */, false /* IsClosed */);
							c.BezierTo(new global::Windows.Foundation.Point(42.696001, 57.168999), new global::Windows.Foundation.Point(44.89, 59.361999), new global::Windows.Foundation.Point(44.890001, 62.058999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(44.89, 64.754999), new global::Windows.Foundation.Point(42.696001, 66.948998), new global::Windows.Foundation.Point(40, 66.948998), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(37.305001, 66.948998), new global::Windows.Foundation.Point(35.111001, 64.754999), new global::Windows.Foundation.Point(35.111001, 62.058999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(35.111001, 59.361999), new global::Windows.Foundation.Point(37.305001, 57.168999), new global::Windows.Foundation.Point(40, 57.168999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(true);
							// The bar spans x 36.444 to 43.557 and y 12.490997 to 50.311998, with
							// small rounded ends. Its direction matches the outer border, giving a
							// winding count of 1 (nonzero) or a crossing count of 3 (even-odd), so
							// it is filled either way.
							c.BeginFigure(new global::Windows.Foundation.Point(37.088001, 12.490997), true /* IsFilled */, false /* IsClosed */);
							c.LineTo(new global::Windows.Foundation.Point(42.913001, 12.490997), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(43.267, 12.490997), new global::Windows.Foundation.Point(43.557, 12.935997), new global::Windows.Foundation.Point(43.557, 13.477997), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(43.557, 49.316999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(43.557, 49.867999), new global::Windows.Foundation.Point(43.267, 50.311999), new global::Windows.Foundation.Point(42.913001, 50.311998), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(37.088001, 50.311998), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(36.734001, 50.311999), new global::Windows.Foundation.Point(36.444001, 49.867999), new global::Windows.Foundation.Point(36.444001, 49.316999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(36.444001, 13.477997), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(36.444001, 12.935997), new global::Windows.Foundation.Point(36.734001, 12.490997), new global::Windows.Foundation.Point(37.088001, 12.490997), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(true);
							// This inner border is inset 2.480999 units from the outer one and
							// runs the opposite way round. The band between the two figures is
							// filled and the area inside this border is not, under either fill
							// rule. Drawn in a 24 by 24 box, the scale is 0.3 and the band is
							// about 0.74 units wide.
							c.BeginFigure(new global::Windows.Foundation.Point(19.392, 2.4799995), true /* IsFilled */, false /* IsClosed */);
							c.BezierTo(new global::Windows.Foundation.Point(10.065001, 2.4799995), new global::Windows.Foundation.Point(2.480999, 10.063999), new global::Windows.Foundation.Point(2.480999, 19.390999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(2.480999, 60.608999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(2.480999, 69.934999), new global::Windows.Foundation.Point(10.065001, 77.518999), new global::Windows.Foundation.Point(19.392, 77.518999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(60.610001, 77.518999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(69.936001, 77.518999), new global::Windows.Foundation.Point(77.52, 69.934999), new global::Windows.Foundation.Point(77.52, 60.608999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(77.52, 19.390999), true /* IsStroked */, false /* IsSmoothJoin */);
							// The figure stops at (60.610001, 2.4799995), and SetClosedState(true)
							// then draws the top edge back to (19.392, 2.4799995).
							c.BezierTo(new global::Windows.Foundation.Point(77.52, 10.063999), new global::Windows.Foundation.Point(69.936001, 2.4799995), new global::Windows.Foundation.Point(60.610001, 2.4799995), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(true);
							// The outer border runs top, right, bottom, left. Its corners use
							// radius-19.392 curves, matching the inner border's corners.
							c.BeginFigure(new global::Windows.Foundation.Point(19.392, 0), true /* IsFilled */, false /* IsClosed */);
							c.LineTo(new global::Windows.Foundation.Point(60.610001, 0), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(71.296001, 0), new global::Windows.Foundation.Point(80, 8.7039986), new global::Windows.Foundation.Point(80, 19.390999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(80, 60.608999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(80, 71.295999), new global::Windows.Foundation.Point(71.296001, 79.999998), new global::Windows.Foundation.Point(60.610001, 79.999998), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(19.392, 79.999998), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(8.7049999, 79.999998), new global::Windows.Foundation.Point(0, 71.295999), new global::Windows.Foundation.Point(0, 60.608999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(0, 19.390999), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(0, 8.7039986), new global::Windows.Foundation.Point(8.7049999, 0), new global::Windows.Foundation.Point(19.392, 0), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(true);
						});
						// This builder uses the same binding lambda as the others. A control's
						// Foreground recolours every filled part of this shape at once.
						global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(__RootInstance, c28 =>
						{
							c28.SetBinding(Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c28.SetBinding(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c28.SetBinding(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
						});
				// The cast yields the same Path object under the Android view type.
				__rootInstance = (Android.Views.View)__RootInstance;
			if (__RootInstance is global::Windows.UI.Xaml.DependencyObject dependencyObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(dependencyObject, nameScope);
			}
			return __rootInstance;
		}
	}
	/// <summary>
	/// The fourth builder draws a single figure that is much wider than it is tall.
	/// </summary>
	class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC29 
	{
		public Android.Views.View Build()
		{
			var __rootInstance = default(Android.Views.View);
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			global::Windows.UI.Xaml.Shapes.Path __RootInstance = null;
				__RootInstance = new global::Windows.UI.Xaml.Shapes.Path();
					__RootInstance.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
						// The outline runs around a rectangle from about x 0 to 268 and y 0 to
						// 112, with corners of radius 2. A point dips down to (28.544, 120.059)
						// from the bottom edge. With Uniform stretch in a 100 by 100 box, the
						// scale is min(100/268 ≈ 0.373, 100/120.059 ≈ 0.833) ≈ 0.373, so the shape
						// is drawn about 100 by 44.8.
						__RootInstance.Data = (Windows.UI.Xaml.Media.Geometry)Uno.Media.GeometryHelper.Build(c =>
						{
							c.BeginFigure(new global::Windows.Foundation.Point(2.001, 0), true /* IsFilled */, false /* IsClosed */);
							// The two line segments along the top edge, ending at 249.702 and then
							// at 266, are collinear. Together they draw one straight edge.
							c.LineTo(new global::Windows.Foundation.Point(249.702, 0), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(266, 0), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(267.104, 0), new global::Windows.Foundation.Point(268, 0.896), new global::Windows.Foundation.Point(268, 2), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(268, 110), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(268, 111.104), new global::Windows.Foundation.Point(267.104, 112), new global::Windows.Foundation.Point(266, 112), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(36.652, 112), true /* IsStroked */, false /* IsSmoothJoin */);
							// This point lies 8.059 units below the bottom edge and sets the lower
							// limit of the bounds. Removing it would change the height used for
							// Uniform scaling from about 120.059 to 112.
							c.LineTo(new global::Windows.Foundation.Point(28.544, 120.059), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(20.582, 112), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(2.001, 112), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(0.897, 112), new global::Windows.Foundation.Point(0.001, 111.104), new global::Windows.Foundation.Point(0.001, 110), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(0.001, 2), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(0.001, 0.896), new global::Windows.Foundation.Point(0.897, 0), new global::Windows.Foundation.Point(2.001, 0), true /* IsStroked */, false /* IsSmoothJoin */);
							// The figure is left open, but its last curve ends on the start point
							// (2.001, 0), so the outline is complete. Only Fill is bound, and
							// Build sets no Stroke.
							c.SetClosedState(false);
						});
						// This builder applies the same templated-parent bindings as the others.
						global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(__RootInstance, c29 =>
						{
							c29.SetBinding(Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c29.SetBinding(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c29.SetBinding(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
						});
				// The same object is returned as an Android view.
				__rootInstance = (Android.Views.View)__RootInstance;
			if (__RootInstance is global::Windows.UI.Xaml.DependencyObject dependencyObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(dependencyObject, nameScope);
			}
			return __rootInstance;
		}
	}
	/// <summary>
	/// The fifth builder draws the smallest geometry of the five, spanning 13.5 by 14 units.
	/// </summary>
	class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC30 
	{
		public Android.Views.View Build()
		{
			var __rootInstance = default(Android.Views.View);
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			global::Windows.UI.Xaml.Shapes.Path __RootInstance = null;
				__RootInstance = new global::Windows.UI.Xaml.Shapes.Path();
					// With Uniform stretch in a 20 by 20 box, the scale is min(20/13.5 ≈ 1.481,
					// 20/14 ≈ 1.429) ≈ 1.429, so the shape is drawn about 19.3 by 20.
					__RootInstance.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
						__RootInstance.Data = (Windows.UI.Xaml.Media.Geometry)Uno.Media.GeometryHelper.Build(c =>
						{
							// This figure forms a cross centred on (6.75, 7). Its four inner
							// corners are (6.75, 7.696), (6.032, 7), (6.75, 6.304) and (7.469, 7),
							// and it has rounded arm ends. SetClosedState(true) closes it from
							// (7.469, 7) back to (10.165, 9.61).
							c.BeginFigure(new global::Windows.Foundation.Point(10.165, 9.61), true /* IsFilled */, false /* IsClosed */);
							c.BezierTo(new global::Windows.Foundation.Point(10.364, 9.802), new global::Windows.Foundation.Point(10.369, 10.119), new global::Windows.Foundation.Point(10.177, 10.317), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(10.079, 10.419), new global::Windows.Foundation.Point(9.948, 10.469), new global::Windows.Foundation.Point(9.817, 10.469), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(9.692, 10.469), new global::Windows.Foundation.Point(9.567, 10.422), new global::Windows.Foundation.Point(9.47, 10.329), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(6.75, 7.696), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(4.031, 10.329), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(3.934, 10.422), new global::Windows.Foundation.Point(3.809, 10.469), new global::Windows.Foundation.Point(3.684, 10.469), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(3.553, 10.469), new global::Windows.Foundation.Point(3.422, 10.419), new global::Windows.Foundation.Point(3.324, 10.317), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(3.132, 10.119), new global::Windows.Foundation.Point(3.137, 9.802), new global::Windows.Foundation.Point(3.336, 9.61), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(6.032, 7), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(3.336, 4.39), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(3.137, 4.197), new global::Windows.Foundation.Point(3.132, 3.881), new global::Windows.Foundation.Point(3.324, 3.683), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(3.517, 3.484), new global::Windows.Foundation.Point(3.832, 3.479), new global::Windows.Foundation.Point(4.031, 3.671), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(6.75, 6.304), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(9.47, 3.671), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(9.669, 3.48), new global::Windows.Foundation.Point(9.985, 3.484), new global::Windows.Foundation.Point(10.177, 3.683), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(10.369, 3.881), new global::Windows.Foundation.Point(10.364, 4.197), new global::Windows.Foundation.Point(10.165, 4.39), true /* IsStroked */, false /* IsSmoothJoin */);
							c.LineTo(new global::Windows.Foundation.Point(7.469, 7), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(true);
							// The outer round contour has radii 6.75 and 7 and runs the opposite
							// way round from the cross. That leaves the cross unfilled inside a
							// filled disc under either fill rule. Although it is marked open, its
							// last curve ends on its start point (6.75, 0).
							c.BeginFigure(new global::Windows.Foundation.Point(6.75, 0), true /* IsFilled */, false /* IsClosed */);
							c.BezierTo(new global::Windows.Foundation.Point(3.022, 0), new global::Windows.Foundation.Point(0, 3.134), new global::Windows.Foundation.Point(0, 7), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(0, 10.866), new global::Windows.Foundation.Point(3.022, 14), new global::Windows.Foundation.Point(6.75, 14), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(10.478, 14), new global::Windows.Foundation.Point(13.5, 10.866), new global::Windows.Foundation.Point(13.5, 7), true /* IsStroked */, false /* IsSmoothJoin */);
							c.BezierTo(new global::Windows.Foundation.Point(13.5, 3.134), new global::Windows.Foundation.Point(10.478, 0), new global::Windows.Foundation.Point(6.75, 0), true /* IsStroked */, false /* IsSmoothJoin */);
							c.SetClosedState(false);
						});
						// This builder applies the same three bindings to the templated parent as
						// the other builders.
						global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(__RootInstance, c30 =>
						{
							c30.SetBinding(Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c30.SetBinding(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
							c30.SetBinding(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = (Windows.UI.Xaml.PropertyPath)"HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
						});
				// The Path is returned under the Android view type, like the other builders.
				__rootInstance = (Android.Views.View)__RootInstance;
			// Like the others, this builder attaches the empty scope only after the type test
			// passes.
			if (__RootInstance is global::Windows.UI.Xaml.DependencyObject dependencyObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(dependencyObject, nameScope);
			}
			return __rootInstance;
		}
	}
}
