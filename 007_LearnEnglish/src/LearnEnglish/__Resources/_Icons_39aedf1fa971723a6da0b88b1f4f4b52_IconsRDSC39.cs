/*
 * Builds a new filled triangle shape, coloured by the hosting template's Foreground and placed by
 * its content alignment. Build returns it with a fresh name scope on each call.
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
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC39
	{
		public global::Android.Views.View Build() 
		{
			var namescope = new global::Windows.UI.Xaml.NameScope();
			var rootInstance = new global::Windows.UI.Xaml.Shapes.Path
			{
				// The closed figure joins (8e-6, 0.052653), (178.641, 168.281) and (360,
				// 0.487488). That gives a top edge about 360 wide and a lower point about 168.281
				// down, since y grows downward. Uniform stretch keeps that roughly 2.14 to 1 ratio
				// when it scales the figure.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(ctx => { ctx.BeginFigure(new global::Windows.Foundation.Point(8e-6, 0.052653), true , false); ctx.LineTo(new global::Windows.Foundation.Point(178.641, 168.281), true , false); ctx.LineTo(new global::Windows.Foundation.Point(360, 0.487488), true , false); ctx.SetClosedState( true ); })
			}.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0)(c39 =>
			{
				// Fill, not Stroke, is bound here, so the triangle shows as a solid area in the
				// parent's foreground brush.
				c39.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				// The alignment bindings let the control's content alignment position the scaled
				// triangle.
				c39.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				c39.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
			}));
			
			if(rootInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(rootInstance, namescope);
			}
			
			return rootInstance;
		}
	}
}
