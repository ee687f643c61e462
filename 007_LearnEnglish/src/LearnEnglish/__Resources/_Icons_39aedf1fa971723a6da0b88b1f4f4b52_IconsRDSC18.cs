/*
 * Builds one vector icon as an Uno Path. A single closed outline is written into a stream geometry
 * and stretched uniformly to its box. The path's fill, width and alignment are then bound to the
 * control whose template hosts it. Each Build call creates its own name scope, shape and geometry,
 * so calls share no state.
 */
namespace LearnEnglish.__Resources
{
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC18
	{
		/// <summary>
		/// Returns the Path as an Android view. This compiles because Uno's Path is itself an
		/// Android view on this platform.
		/// </summary>
		public global::Android.Views.View Build()
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var path_18 = new global::Windows.UI.Xaml.Shapes.Path();
			// Uniform scales the outline's bounds, about 9.68 wide by 21.15 tall, by a single
			// factor. With a bound Width of 20 the factor is 20 / 9.68 ≈ 2.07, which gives a
			// height near 43.7, so the shape keeps its proportions whatever units the coordinates
			// use.
			path_18.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
			path_18.Data = global::Uno.Media.GeometryHelper.Build(delegate(global::Uno.Media.StreamGeometryContext c18)
			{
				// The figure starts filled and open. SetClosedState(true) at the end closes it,
				// adding the right edge from (9.68, 20.55) back up to this start point.
				c18.BeginFigure(new global::Windows.Foundation.Point(9.678999900817871, 0.4450000226497650), true , false );
				c18.BezierTo(new global::Windows.Foundation.Point(9.678999900817871, 0.19999998807907104), new global::Windows.Foundation.Point(9.4799995422363281, 0.001999999), new global::Windows.Foundation.Point(9.2350006103515625, 0.001000000), true , false );
				c18.LineTo(new global::Windows.Foundation.Point(0.44500001910328865, 0), true , false );
				c18.BezierTo(new global::Windows.Foundation.Point(0.19999998807907104, 0.001000000), new global::Windows.Foundation.Point(0, 0.19999998807907104), new global::Windows.Foundation.Point(0, 0.4450000226497650), true , false );
				c18.LineTo(new global::Windows.Foundation.Point(0, 20.553999710083008), true , false );
				c18.BezierTo(new global::Windows.Foundation.Point(-0.002000000, 20.952999114990234), new global::Windows.Foundation.Point(0.4880000, 21.151000976562500), new global::Windows.Foundation.Point(0.7549999952316284, 20.865000534057617), true , false );
				// The bottom edge rises from the lower-left corner to (4.84, 16.78) and drops back
				// to the lower-right corner, which cuts a notch into the outline.
				c18.LineTo(new global::Windows.Foundation.Point(4.8399997949600220, 16.780000686645508), true , false );
				c18.LineTo(new global::Windows.Foundation.Point(8.9260005950927734, 20.864999771118164), true , false );
				c18.BezierTo(new global::Windows.Foundation.Point(9.1889991760253906, 21.149999618530273), new global::Windows.Foundation.Point(9.6829996109008789, 20.954999923706055), new global::Windows.Foundation.Point(9.6789989471435547, 20.553999710083008), true , false );
				c18.SetClosedState(true );
			}
			);
			Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(path_18, delegate(global::Windows.UI.Xaml.Shapes.Path c18)
			{
				// Fill follows the templated parent's Foreground, so the icon recolors with the
				// control. Outside a control template these bindings have no source.
				c18.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("Foreground"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
				c18.SetBinding(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("Width"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
				c18.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("VerticalContentAlignment"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
				c18.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("HorizontalContentAlignment"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
			}
			);
			var __rootInstance = path_18;
			if(__rootInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, nameScope);
			}
			return __rootInstance;
		}
	}
}
