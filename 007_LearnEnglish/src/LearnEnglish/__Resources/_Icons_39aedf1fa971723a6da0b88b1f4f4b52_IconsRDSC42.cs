/*
 * Builds a new filled arrow shape that points left and has a rounded tail end, coloured by the
 * hosting template's Foreground and placed by its content alignment. Build creates the path from
 * one outline figure, binds fill and both alignments to the templated parent, attaches a fresh
 * name scope and returns the path as an Android view. Each call yields a separate element.
 */
using Uno;
using Uno.UI;
using Windows.UI.Xaml;
using Uno.UI.Converters;
using Uno.UI.DataBinding;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Controls;

namespace LearnEnglish.__Resources
{
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC42
	{
		public global::Android.Views.View Build() 
		{
			var namescope = new global::Windows.UI.Xaml.NameScope();
			// The outline is a single figure that ends at (22.722, 8), the point it starts from.
			// So it encloses the arrow even though SetClosedState(false) leaves the figure
			// formally open.
			var rootInstance = new global::Windows.UI.Xaml.Shapes.Path
			{
				// Uniform stretch scales the 23.222 by about 17 extent while keeping its
				// proportions. The shaft runs from x 1.843 to 22.722 between y 8 and 9, one unit
				// thick. The upper arm's inner edge climbs from (1.843, 8) to (10.086, 0.878),
				// short curves round the arm's end, and its outer edge runs back to the tip near
				// (0, 8.5). The lower arm mirrors this about y 8.5, since 8.5 + (8.5 - 0.878) =
				// 16.122, and it ends at (1.843, 9). The last two curves round the tail with a 0.5
				// radius, out to x 23.222.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(ctx => { ctx.BeginFigure(new global::Windows.Foundation.Point(22.722, 8), true , false); ctx.LineTo(new global::Windows.Foundation.Point(1.843, 8), true , false); ctx.LineTo(new global::Windows.Foundation.Point(10.086, 0.878), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(10.295, 0.698), new global::Windows.Foundation.Point(10.318, 0.382), new global::Windows.Foundation.Point(10.138, 0.173), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(9.956, -0.037), new global::Windows.Foundation.Point(9.64, -0.059), new global::Windows.Foundation.Point(9.432, 0.122), true , false); ctx.LineTo(new global::Windows.Foundation.Point(0.173, 8.122), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(0.169, 8.125), new global::Windows.Foundation.Point(0.167, 8.131), new global::Windows.Foundation.Point(0.163, 8.135), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(0.126, 8.169), new global::Windows.Foundation.Point(0.099, 8.21), new global::Windows.Foundation.Point(0.074, 8.254), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(0.065, 8.27), new global::Windows.Foundation.Point(0.051, 8.282), new global::Windows.Foundation.Point(0.044, 8.298), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(0.016, 8.36), new global::Windows.Foundation.Point(0, 8.428), new global::Windows.Foundation.Point(0, 8.5), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(0, 8.572), new global::Windows.Foundation.Point(0.016, 8.64), new global::Windows.Foundation.Point(0.044, 8.702), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(0.051, 8.718), new global::Windows.Foundation.Point(0.065, 8.73), new global::Windows.Foundation.Point(0.074, 8.746), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(0.099, 8.79), new global::Windows.Foundation.Point(0.126, 8.831), new global::Windows.Foundation.Point(0.163, 8.865), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(0.167, 8.869), new global::Windows.Foundation.Point(0.169, 8.875), new global::Windows.Foundation.Point(0.173, 8.878), true , false); ctx.LineTo(new global::Windows.Foundation.Point(9.432, 16.878), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(9.527, 16.96), new global::Windows.Foundation.Point(9.643, 17), new global::Windows.Foundation.Point(9.759, 17), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(9.899, 17), new global::Windows.Foundation.Point(10.038, 16.941), new global::Windows.Foundation.Point(10.138, 16.827), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(10.318, 16.618), new global::Windows.Foundation.Point(10.295, 16.302), new global::Windows.Foundation.Point(10.086, 16.122), true , false); ctx.LineTo(new global::Windows.Foundation.Point(1.843, 9), true , false); ctx.LineTo(new global::Windows.Foundation.Point(22.722, 9), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(22.998, 9), new global::Windows.Foundation.Point(23.222, 8.776), new global::Windows.Foundation.Point(23.222, 8.5), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(23.222, 8.224), new global::Windows.Foundation.Point(22.998, 8), new global::Windows.Foundation.Point(22.722, 8), true , false); ctx.SetClosedState( false ); })
			}.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0)(c42 =>
			{
				// Fill, not Stroke, takes the parent's Foreground, so the arrow's colour fills the
				// area enclosed by this outline rather than a line drawn along it.
				c42.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				// Vertical and horizontal placement follow the parent's content alignment, so the
				// control decides where the scaled arrow sits.
				c42.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				c42.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
			}));
			
			if(rootInstance != null)
			{
				// The name scope made before the path is attached only after the bindings are set.
				// The path has no named children, so the scope holds no names.
				global::Windows.UI.Xaml.NameScope.SetNameScope(rootInstance, namescope);
			}
			
			return rootInstance;
		}
	}
}
