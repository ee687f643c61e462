/*
 * Builds a new path element drawing three filled horizontal bars, coloured and placed by the
 * control template that hosts it. Build sets the geometry, binds fill and alignment to the
 * templated parent, attaches a fresh name scope and returns the path as an Android view, so no
 * state is shared between calls.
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
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC37
	{
		public global::Android.Views.View Build() 
		{
			var namescope = new global::Windows.UI.Xaml.NameScope();
			var rootInstance = new global::Windows.UI.Xaml.Shapes.Path
			{
				// Uniform stretch scales the figures to the space given while keeping their
				// 7.77548 by 7.37467 proportions. The three closed rectangles that follow are each
				// 1.22911 tall, with tops at y 0, 3.07278 and 6.14556, so each gap is 3.07278 -
				// 1.22911 = 1.84367.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(ctx => { ctx.BeginFigure(new global::Windows.Foundation.Point(0.000002, 6.14556), true , false); ctx.LineTo(new global::Windows.Foundation.Point(7.77548, 6.14556), true , false); ctx.LineTo(new global::Windows.Foundation.Point(7.77548, 7.37467), true , false); ctx.LineTo(new global::Windows.Foundation.Point(0.000002, 7.37467), true , false); ctx.SetClosedState( true ); ctx.BeginFigure(new global::Windows.Foundation.Point(0.000002, 3.07278), true , false); ctx.LineTo(new global::Windows.Foundation.Point(7.77548, 3.07278), true , false); ctx.LineTo(new global::Windows.Foundation.Point(7.77548, 4.30189), true , false); ctx.LineTo(new global::Windows.Foundation.Point(0.000002, 4.30189), true , false); ctx.SetClosedState( true ); ctx.BeginFigure(new global::Windows.Foundation.Point(0, 0), true , false); ctx.LineTo(new global::Windows.Foundation.Point(7.77548, 0), true , false); ctx.LineTo(new global::Windows.Foundation.Point(7.77548, 1.22911), true , false); ctx.LineTo(new global::Windows.Foundation.Point(0, 1.22911), true , false); ctx.SetClosedState( true ); })
			}.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0)(c37 =>
			{
				// Fill reads the templated parent's Foreground, so the bars change colour with the
				// control's foreground brush. The binding only has a source when the path sits
				// inside a control template.
				c37.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				// Vertical and horizontal alignment follow the parent's content alignment, which
				// lets the control decide where the scaled bars sit.
				c37.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				c37.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
			}));
			
			if(rootInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(rootInstance, namescope);
			}
			
			return rootInstance;
		}
	}
}
