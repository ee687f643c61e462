/*
 * Builds two vector icons as Path shapes, each drawn from inline geometry and coloured and aligned
 * by the control it is templated into. Each Build method follows the same sequence: create a name
 * scope, create a uniformly stretched Path, fill its Data through a GeometryHelper callback,
 * attach three TemplatedParent bindings through the shared XamlApply extension, then give the path
 * its name scope and return it. No state is kept between calls, so every Build returns a fresh
 * name scope and a fresh Path.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Produces the icon drawn as one open figure of straight segments and cubic Bezier curves.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC1
	{
		///<summary>
		///Retrieves the root managed object for this resource.
		///</summary>
		public Android.Views.View Build()
		{
			// A new scope per call keeps names registered under this icon separate from other
			// instances built by the same method.
			var __nameScope = new Windows.UI.Xaml.NameScope();
			var __rootInstance = default(Windows.UI.Xaml.Shapes.Path);
			
			__rootInstance = new Windows.UI.Xaml.Shapes.Path();
			// Uniform scaling fits the geometry into the space the layout gives it while keeping
			// its aspect ratio, so the raw coordinates below only fix proportions, not on-screen
			// size.
			__rootInstance.Stretch = Windows.UI.Xaml.Media.Stretch.Uniform;
			// The callback receives a geometry context and records figures in call order;
			// BeginFigure starts a figure, LineTo and BezierTo append segments from the current
			// point, and the built geometry is cast to Geometry for the Data property.
			__rootInstance.SetValue( Windows.UI.Xaml.Shapes.Path.DataProperty, (Windows.UI.Xaml.Media.Geometry)((global::Uno.Media.GeometryHelper.Build(__c1 => {
				// The figure is marked filled but not closed; filling still treats it as closed,
				// and since the last BezierTo ends on this same point, (20.262, 11.929), the
				// implied closing segment has zero length.
				__c1.BeginFigure(new Windows.Foundation.Point(20.262, 11.929), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(19.284, 6.38), new Windows.Foundation.Point(14.003, 2.651), new Windows.Foundation.Point(8.453, 3.575), true, false);
				// Each BezierTo takes two control points and an end point, continuing from where
				// the previous segment ended, so segment order must stay as written or the outline
				// breaks apart.
				__c1.LineTo(new Windows.Foundation.Point(11.293, 0.861), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(11.493, 0.671), new Windows.Foundation.Point(11.5, 0.354), new Windows.Foundation.Point(11.309, 0.155), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(11.119, -0.045), new Windows.Foundation.Point(10.802, -0.053), new Windows.Foundation.Point(10.603, 0.138), true, false);
				__c1.LineTo(new Windows.Foundation.Point(6.575, 3.986), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.565, 3.995), new Windows.Foundation.Point(6.562, 4.009), new Windows.Foundation.Point(6.554, 4.019), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.522, 4.054), new Windows.Foundation.Point(6.499, 4.092), new Windows.Foundation.Point(6.478, 4.134), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.467, 4.157), new Windows.Foundation.Point(6.455, 4.179), new Windows.Foundation.Point(6.448, 4.203), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.434, 4.248), new Windows.Foundation.Point(6.431, 4.295), new Windows.Foundation.Point(6.43, 4.343), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.43, 4.363), new Windows.Foundation.Point(6.422, 4.381), new Windows.Foundation.Point(6.424, 4.401), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.424, 4.407), new Windows.Foundation.Point(6.428, 4.411), new Windows.Foundation.Point(6.429, 4.416), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.43, 4.422), new Windows.Foundation.Point(6.428, 4.428), new Windows.Foundation.Point(6.429, 4.434), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.44, 4.498), new Windows.Foundation.Point(6.465, 4.557), new Windows.Foundation.Point(6.497, 4.609), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.498, 4.611), new Windows.Foundation.Point(6.498, 4.614), new Windows.Foundation.Point(6.5, 4.616), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.539, 4.678), new Windows.Foundation.Point(6.592, 4.726), new Windows.Foundation.Point(6.652, 4.765), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(6.656, 4.767), new Windows.Foundation.Point(6.658, 4.772), new Windows.Foundation.Point(6.662, 4.775), true, false);
				__c1.LineTo(new Windows.Foundation.Point(11.345, 7.609), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(11.426, 7.658), new Windows.Foundation.Point(11.514, 7.681), new Windows.Foundation.Point(11.603, 7.681), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(11.772, 7.681), new Windows.Foundation.Point(11.937, 7.596), new Windows.Foundation.Point(12.031, 7.44), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(12.174, 7.204), new Windows.Foundation.Point(12.098, 6.897), new Windows.Foundation.Point(11.862, 6.754), true, false);
				__c1.LineTo(new Windows.Foundation.Point(8.317, 4.608), true, false);
				__c1.LineTo(new Windows.Foundation.Point(8.523, 4.572), true, false);
				// From here the outline follows a long sweep of curves reaching coordinates near
				// (0, 24), which together with the negative coordinates near zero give the figure
				// its bounding box for the uniform stretch.
				__c1.BezierTo(new Windows.Foundation.Point(13.563, 3.684), new Windows.Foundation.Point(18.388, 7.062), new Windows.Foundation.Point(19.278, 12.103), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(20.166, 17.144), new Windows.Foundation.Point(16.788, 21.968), new Windows.Foundation.Point(11.747, 22.857), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(9.305, 23.287), new Windows.Foundation.Point(6.841, 22.742), new Windows.Foundation.Point(4.809, 21.32), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(2.779, 19.897), new Windows.Foundation.Point(1.423, 17.769), new Windows.Foundation.Point(0.992, 15.327), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(0.945, 15.055), new Windows.Foundation.Point(0.686, 14.87), new Windows.Foundation.Point(0.413, 14.922), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(0.141, 14.97), new Windows.Foundation.Point(-0.04, 15.229), new Windows.Foundation.Point(0.008, 15.501), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(0.485, 18.206), new Windows.Foundation.Point(1.986, 20.563), new Windows.Foundation.Point(4.236, 22.138), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(5.984, 23.363), new Windows.Foundation.Point(8.021, 24.001), new Windows.Foundation.Point(10.112, 24.001), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(10.713, 24.001), new Windows.Foundation.Point(11.317, 23.948), new Windows.Foundation.Point(11.921, 23.842), true, false);
				__c1.BezierTo(new Windows.Foundation.Point(17.505, 22.857), new Windows.Foundation.Point(21.246, 17.513), new Windows.Foundation.Point(20.262, 11.929), true, false);
				// Leaves the figure open, matching the false passed to BeginFigure.
				__c1.SetClosedState(false);
			}))));
			// The extension receives the path and a callback that attaches bindings, and its
			// return value replaces the local reference, which is why the null check below tests
			// the result rather than assuming the path constructed above.
			__rootInstance = Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(__rootInstance, __c2 => {
				// Fill follows the Foreground of the templated parent, so changing the hosting
				// control's foreground recolours the icon without rebuilding it.
				__c2.SetBinding(Windows.UI.Xaml.Shapes.Path.FillProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = (("Foreground")), RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent});
				// Vertical and horizontal alignment likewise mirror the parent's content
				// alignment, so the icon sits where the parent places its content.
				__c2.SetBinding(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = (("VerticalContentAlignment")), RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent});
				__c2.SetBinding(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = (("HorizontalContentAlignment")), RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent});
			});
			// Only a non-null result from the apply step receives the name scope.
			if (__rootInstance != null)
			{
				Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
			}
			// The Path is returned as an Android view, which is the view type this Build method
			// exposes.
			return __rootInstance;
		}
	}
	/// <summary>
	/// Produces the icon drawn as four closed figures: two outer rounded rectangles and one smaller
	/// plain rectangle inside each.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC2
	{
		///<summary>
		///Retrieves the root managed object for this resource.
		///</summary>
		public Android.Views.View Build()
		{
			var __nameScope = new Windows.UI.Xaml.NameScope();
			var __rootInstance = default(Windows.UI.Xaml.Shapes.Path);
			
			__rootInstance = new Windows.UI.Xaml.Shapes.Path();
			// With overall bounds of 12.527 by 17, placing the icon in a 24 by 24 space scales by
			// the smaller of 24/12.527 (about 1.916) and 24/17 (about 1.412), so it renders about
			// 17.7 wide by 24 tall.
			__rootInstance.Stretch = Windows.UI.Xaml.Media.Stretch.Uniform;
			__rootInstance.SetValue( Windows.UI.Xaml.Shapes.Path.DataProperty, (Windows.UI.Xaml.Media.Geometry)((global::Uno.Media.GeometryHelper.Build(__c2 => {
				// The right inner rectangle spans 8.948 to 11.632 across and 0.895 to 16.105 down;
				// it lies inside the right outer rectangle drawn later with a margin of 0.895 on
				// every side (8.948 - 8.053, 17 - 16.105), so the geometry's fill rule decides
				// whether it shows as a hole.
				__c2.BeginFigure(new Windows.Foundation.Point(8.9480004, 0.89499992), true, false);
				__c2.LineTo(new Windows.Foundation.Point(8.9480004, 16.105), true, false);
				__c2.LineTo(new Windows.Foundation.Point(11.632, 16.105), true, false);
				__c2.LineTo(new Windows.Foundation.Point(11.632, 0.89499992), true, false);
				__c2.SetClosedState(true);
				// The left inner rectangle mirrors the right one, inset 0.895 from the left outer
				// rectangle, which spans 0 to 4.474 across.
				__c2.BeginFigure(new Windows.Foundation.Point(0.89500046, 0.89499992), true, false);
				__c2.LineTo(new Windows.Foundation.Point(0.89500046, 16.105), true, false);
				__c2.LineTo(new Windows.Foundation.Point(3.5790005, 16.105), true, false);
				__c2.LineTo(new Windows.Foundation.Point(3.5790005, 0.89499992), true, false);
				__c2.SetClosedState(true);
				// The right outer rectangle spans 8.053 to 12.527 across and 0 to 17 down; each
				// BezierTo rounds one corner with a radius of about 0.448, and the straight LineTo
				// segments run between those corners.
				__c2.BeginFigure(new Windows.Foundation.Point(8.5000004, 0), true, false);
				__c2.LineTo(new Windows.Foundation.Point(12.079, 0), true, false);
				__c2.BezierTo(new Windows.Foundation.Point(12.326, 0), new Windows.Foundation.Point(12.527, 0.2), new Windows.Foundation.Point(12.527, 0.44800001), true, false);
				__c2.LineTo(new Windows.Foundation.Point(12.527, 16.552999), true, false);
				__c2.BezierTo(new Windows.Foundation.Point(12.527, 16.799999), new Windows.Foundation.Point(12.326, 17), new Windows.Foundation.Point(12.079, 17), true, false);
				__c2.LineTo(new Windows.Foundation.Point(8.5000004, 17), true, false);
				__c2.BezierTo(new Windows.Foundation.Point(8.2530005, 17), new Windows.Foundation.Point(8.0530005, 16.799999), new Windows.Foundation.Point(8.0530005, 16.552999), true, false);
				__c2.LineTo(new Windows.Foundation.Point(8.0530005, 0.44800001), true, false);
				__c2.BezierTo(new Windows.Foundation.Point(8.0530005, 0.2), new Windows.Foundation.Point(8.2530005, 0), new Windows.Foundation.Point(8.5000004, 0), true, false);
				__c2.SetClosedState(true);
				// The left outer rectangle repeats the right one's shape shifted to start at x =
				// 0, giving both outer rectangles the same width of 4.474.
				__c2.BeginFigure(new Windows.Foundation.Point(0.44800043, 0), true, false);
				__c2.LineTo(new Windows.Foundation.Point(4.0270004, 0), true, false);
				__c2.BezierTo(new Windows.Foundation.Point(4.2740004, 0), new Windows.Foundation.Point(4.4740005, 0.2), new Windows.Foundation.Point(4.4740005, 0.44800001), true, false);
				__c2.LineTo(new Windows.Foundation.Point(4.4740005, 16.552999), true, false);
				__c2.BezierTo(new Windows.Foundation.Point(4.4740005, 16.799999), new Windows.Foundation.Point(4.2740004, 17), new Windows.Foundation.Point(4.0270004, 17), true, false);
				__c2.LineTo(new Windows.Foundation.Point(0.44800043, 17), true, false);
				__c2.BezierTo(new Windows.Foundation.Point(0.20100021, 17), new Windows.Foundation.Point(0, 16.799999), new Windows.Foundation.Point(0, 16.552999), true, false);
				__c2.LineTo(new Windows.Foundation.Point(0, 0.44800001), true, false);
				__c2.BezierTo(new Windows.Foundation.Point(0, 0.2), new Windows.Foundation.Point(0.20100021, 0), new Windows.Foundation.Point(0.44800043, 0), true, false);
				// Each figure here is explicitly closed, so the outline of each rectangle is
				// finished back to its start point before the next BeginFigure.
				__c2.SetClosedState(true);
			}))));
			// Attaches the same three TemplatedParent bindings as the first icon, so both icons
			// take their fill colour and alignment from the hosting control in the same way.
			__rootInstance = Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(__rootInstance, __c1 => {
				__c1.SetBinding(Windows.UI.Xaml.Shapes.Path.FillProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = (("Foreground")), RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent});
				__c1.SetBinding(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = (("VerticalContentAlignment")), RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent});
				__c1.SetBinding(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding(){Path = (("HorizontalContentAlignment")), RelativeSource = global::Windows.UI.Xaml.Data.RelativeSource.TemplatedParent});
			});
			// As in the first icon, only a non-null result from the apply step gets the name scope
			// attached.
			if (__rootInstance != null)
			{
				Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
			}
			return __rootInstance;
		}
	}
}
