/*
 * Builds a new filled arrow shape that points right and has a rounded tail, coloured by the
 * hosting template's Foreground and placed by its content alignment. Build creates the path from
 * one outline figure, binds fill and both alignments to the templated parent, attaches a fresh
 * name scope and returns the path as an Android view, so each call yields its own element.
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
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC43
	{
		public global::Android.Views.View Build() 
		{
			var namescope = new global::Windows.UI.Xaml.NameScope();
			// The outline mirrors the one in _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC42:
			// each x here is 23.222 minus an x there. So the shaft join at x 1.843 there sits at
			// 23.222 - 1.843 = 21.379 here, and 10.086 becomes 13.136, written 13.137. The figure
			// starts and ends at (23.179, 8.298), so it encloses the arrow even though
			// SetClosedState(false) leaves it formally open.
			var rootInstance = new global::Windows.UI.Xaml.Shapes.Path
			{
				// Uniform stretch keeps the 23.222 by about 17 proportions. From its start on the
				// tip, the outline curves up to (23.049, 8.121) and the upper arm's outer edge
				// runs to (13.79, 0.121). It then rounds the arm's end to (13.137, 0.878) and the
				// inner edge returns to (21.379, 8). The shaft's top edge runs left to (0.5, 8),
				// the tail rounds through (0, 8.5) with a 0.5 radius to (0.5, 9), and the bottom
				// edge runs back to (21.379, 9). The lower arm mirrors the upper one about y 8.5,
				// and the final curves round the tip at (23.222, 8.5).
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(ctx => { ctx.BeginFigure(new global::Windows.Foundation.Point(23.179, 8.298), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(23.172, 8.281), new global::Windows.Foundation.Point(23.158, 8.269), new global::Windows.Foundation.Point(23.149, 8.254), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(23.123, 8.21), new global::Windows.Foundation.Point(23.096, 8.169), new global::Windows.Foundation.Point(23.059, 8.134), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(23.055, 8.131), new global::Windows.Foundation.Point(23.054, 8.125), new global::Windows.Foundation.Point(23.049, 8.121), true , false); ctx.LineTo(new global::Windows.Foundation.Point(13.79, 0.121), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(13.696, 0.04), new global::Windows.Foundation.Point(13.579, 0), new global::Windows.Foundation.Point(13.463, 0), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(13.323, 0), new global::Windows.Foundation.Point(13.184, 0.058), new global::Windows.Foundation.Point(13.085, 0.173), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(12.904, 0.381), new global::Windows.Foundation.Point(12.928, 0.697), new global::Windows.Foundation.Point(13.137, 0.878), true , false); ctx.LineTo(new global::Windows.Foundation.Point(21.379, 8), true , false); ctx.LineTo(new global::Windows.Foundation.Point(0.5, 8), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(0.224, 8), new global::Windows.Foundation.Point(0, 8.223), new global::Windows.Foundation.Point(0, 8.5), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(0, 8.776), new global::Windows.Foundation.Point(0.224, 9), new global::Windows.Foundation.Point(0.5, 9), true , false); ctx.LineTo(new global::Windows.Foundation.Point(21.379, 9), true , false); ctx.LineTo(new global::Windows.Foundation.Point(13.137, 16.121), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(12.928, 16.302), new global::Windows.Foundation.Point(12.904, 16.618), new global::Windows.Foundation.Point(13.085, 16.826), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(13.266, 17.036), new global::Windows.Foundation.Point(13.582, 17.058), new global::Windows.Foundation.Point(13.79, 16.878), true , false); ctx.LineTo(new global::Windows.Foundation.Point(23.049, 8.878), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(23.054, 8.874), new global::Windows.Foundation.Point(23.055, 8.869), new global::Windows.Foundation.Point(23.059, 8.865), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(23.096, 8.831), new global::Windows.Foundation.Point(23.123, 8.79), new global::Windows.Foundation.Point(23.149, 8.746), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(23.158, 8.73), new global::Windows.Foundation.Point(23.172, 8.718), new global::Windows.Foundation.Point(23.179, 8.701), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(23.206, 8.639), new global::Windows.Foundation.Point(23.222, 8.572), new global::Windows.Foundation.Point(23.222, 8.5), true , false); ctx.BezierTo(new global::Windows.Foundation.Point(23.222, 8.427), new global::Windows.Foundation.Point(23.206, 8.36), new global::Windows.Foundation.Point(23.179, 8.298), true , false); ctx.SetClosedState( false ); })
			}.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0)(c43 =>
			{
				// Fill takes the parent's Foreground, so the arrow's enclosed area, one unit thick
				// along the shaft, gets the control's foreground brush.
				c43.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				// Both alignment bindings let the parent's content alignment decide where the
				// scaled arrow sits.
				c43.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				c43.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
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
