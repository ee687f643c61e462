/*
 * Builds a new shape of two filled upright bars side by side, coloured by the hosting template's
 * Foreground and placed by its content alignment. Build returns the path as an Android view with
 * its own name scope, creating a fresh element on every call.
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
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC41
	{
		public global::Android.Views.View Build() 
		{
			var namescope = new global::Windows.UI.Xaml.NameScope();
			var rootInstance = new global::Windows.UI.Xaml.Shapes.Path
			{
				// Uniform stretch scales the figures to fit while keeping their 12.3139 by 17
				// extent. The two closed rectangles are each about 4.647 wide and 17 tall. One
				// spans x 0 to 4.64724 and the other x 7.66667 to 12.3139, which leaves a 3.01943
				// gap between them.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(ctx => { ctx.BeginFigure(new global::Windows.Foundation.Point(7.66667, 0.000013), true , false); ctx.LineTo(new global::Windows.Foundation.Point(12.3139, 0.000013), true , false); ctx.LineTo(new global::Windows.Foundation.Point(12.3139, 17), true , false); ctx.LineTo(new global::Windows.Foundation.Point(7.66667, 17), true , false); ctx.SetClosedState( true ); ctx.BeginFigure(new global::Windows.Foundation.Point(0, 0), true , false); ctx.LineTo(new global::Windows.Foundation.Point(4.64724, 0), true , false); ctx.LineTo(new global::Windows.Foundation.Point(4.64724, 17), true , false); ctx.LineTo(new global::Windows.Foundation.Point(0, 17), true , false); ctx.SetClosedState( true ); })
			}.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0)(c41 =>
			{
				// Fill follows the templated parent's Foreground, so both bars recolour together
				// when the control's foreground changes.
				c41.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				// Vertical and horizontal placement come from the parent's content alignment
				// rather than from fixed values.
				c41.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				c41.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
			}));
			
			if(rootInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(rootInstance, namescope);
			}
			
			return rootInstance;
		}
	}
}
