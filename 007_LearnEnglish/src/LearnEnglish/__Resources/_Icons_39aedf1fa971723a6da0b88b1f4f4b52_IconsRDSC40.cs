/*
 * Builds a new filled triangle shape that points right, coloured by the hosting template's
 * Foreground and placed by its content alignment. Build gives it a fresh name scope each time it
 * runs.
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
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC40
	{
		public global::Android.Views.View Build() 
		{
			var namescope = new global::Windows.UI.Xaml.NameScope();
			var rootInstance = new global::Windows.UI.Xaml.Shapes.Path
			{
				// The closed figure has a vertical left edge at x 19.3432, running from y 16.0054
				// to 31.2883, and a tip at (31.9502, 23.6469). The tip sits at the mid height of
				// that edge: (16.0054 + 31.2883) / 2 = 23.64685. Uniform stretch keeps the 12.607
				// by 15.2829 proportions when scaling.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(ctx => { ctx.BeginFigure(new global::Windows.Foundation.Point(19.3432, 31.2883), true , false); ctx.LineTo(new global::Windows.Foundation.Point(19.3432, 16.0054), true , false); ctx.LineTo(new global::Windows.Foundation.Point(31.9502, 23.6469), true , false); ctx.SetClosedState( true ); })
			}.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0)(c40 =>
			{
				// The parent's Foreground fills the triangle, and the two bindings after this one
				// let the parent's content alignment place it.
				c40.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				c40.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				c40.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
			}));
			
			if(rootInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(rootInstance, namescope);
			}
			
			return rootInstance;
		}
	}
}
