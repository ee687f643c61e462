/*
 * Builds a new open two-segment line shape that is drawn by its stroke, coloured by the hosting
 * template's Foreground and placed by its content alignment. Build returns the path with a fresh
 * name scope on each call.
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
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC38
	{
		public global::Android.Views.View Build() 
		{
			var namescope = new global::Windows.UI.Xaml.NameScope();
			var rootInstance = new global::Windows.UI.Xaml.Shapes.Path
			{
				// The single figure runs from (14.5419, 8) to (8.93381, 14.9617) and on to (7,
				// 13.0279), and SetClosedState(false) leaves it open. Uniform stretch scales its
				// 7.5419 by 6.9617 extent to fit while keeping its shape.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(ctx => { ctx.BeginFigure(new global::Windows.Foundation.Point(14.5419, 8), true , false); ctx.LineTo(new global::Windows.Foundation.Point(8.93381, 14.9617), true , false); ctx.LineTo(new global::Windows.Foundation.Point(7, 13.0279), true , false); ctx.SetClosedState( false ); })
			}.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.XamlApplyHandler0)(c38 =>
			{
				// Stroke rather than Fill takes the Foreground here, so the open figure shows as a
				// coloured line rather than a filled area.
				c38.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				// Both alignments come from the parent's content alignment rather than from fixed
				// values.
				c38.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
				c38.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } } );
			}));
			
			if(rootInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(rootInstance, namescope);
			}
			
			return rootInstance;
		}
	}
}
