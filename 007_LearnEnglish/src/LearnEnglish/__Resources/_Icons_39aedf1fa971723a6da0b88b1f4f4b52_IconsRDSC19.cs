namespace LearnEnglish.__Resources
{
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC19
	{
		public global::Android.Views.View Build()
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var path_19 = new global::Windows.UI.Xaml.Shapes.Path();
			// The geometry spans 0 to 17 on both axes, so Uniform stretching always draws it
			// square. For example, in a 24 by 40 slot the factor is min(24 / 17, 40 / 17) = 24 /
			// 17, which draws it 24 by 24.
			path_19.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
			path_19.Data = global::Uno.Media.GeometryHelper.Build(delegate(global::Uno.Media.StreamGeometryContext c19)
			{
				// First figure: a bar from x 6.63 to 10.37 and y 4.44 to 12.39 with rounded
				// corners. Its bottom dips to a notch at (8.50, 10.93). It runs clockwise on
				// screen, the same direction as the outer circle.
				c19.BeginFigure(new global::Windows.Foundation.Point(6.79799985885620117, 4.43699979782104492), true , false );
				c19.LineTo(new global::Windows.Foundation.Point(10.1999998092651367, 4.43699979782104492), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(10.2949991226196289, 4.43699979782104492), new global::Windows.Foundation.Point(10.3719997406005859, 4.51399993896484375), new global::Windows.Foundation.Point(10.3719997406005859, 4.60900020599365234), true , false );
				c19.LineTo(new global::Windows.Foundation.Point(10.3719997406005859, 12.3909997940063477), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(10.3729991912841797, 12.5459995269775391), new global::Windows.Foundation.Point(10.1819992065429688, 12.6220006942749023), new global::Windows.Foundation.Point(10.0800008773803711, 12.5109996795654297), true , false );
				c19.LineTo(new global::Windows.Foundation.Point(8.4990005493164063, 10.9300003051757813), true , false );
				c19.LineTo(new global::Windows.Foundation.Point(6.91800022125244141, 12.5109996795654297), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(6.81499981880187988, 12.6220006942749023), new global::Windows.Foundation.Point(6.62500000000000000, 12.5450000762939453), new global::Windows.Foundation.Point(6.62599992752075195, 12.3909997940063477), true , false );
				c19.LineTo(new global::Windows.Foundation.Point(6.62599992752075195, 4.60900020599365234), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(6.62599992752075195, 4.51399993896484375), new global::Windows.Foundation.Point(6.70300006866455078, 4.43699979782104492), new global::Windows.Foundation.Point(6.79799985885620117, 4.43699979782104492), true , false );
				c19.SetClosedState(true );
				// Second figure: a circle of radius 7.5 about (8.5, 8.5), traced top, left,
				// bottom, right, which is opposite to the radius 8.5 circle that follows. Each
				// quarter's control points lie 4.136 from its ends, about 0.55 of the radius, the
				// usual cubic approximation of a quarter circle; for example, 8.5 − 4.136 = 4.364.
				c19.BeginFigure(new global::Windows.Foundation.Point(8.50000000000000000, 0.999999940395355225), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(4.36399984359741211, 1), new global::Windows.Foundation.Point(1.00000011920928955, 4.36399984359741211), new global::Windows.Foundation.Point(1.00000023841857910, 8.5), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(1.00000011920928955, 12.6359996795654297), new global::Windows.Foundation.Point(4.36399984359741211, 16), new global::Windows.Foundation.Point(8.50000000000000000, 16), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(12.6359996795654297, 16), new global::Windows.Foundation.Point(15.9999999403953552, 12.6359996795654297), new global::Windows.Foundation.Point(15.9999999403953552, 8.5), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(15.9999999403953552, 4.36399984359741211), new global::Windows.Foundation.Point(12.6359996795654297, 1), new global::Windows.Foundation.Point(8.50000000000000000, 0.999999940395355225), true , false );
				c19.SetClosedState(true );
				// Third figure: the radius 8.5 circle that bounds the whole icon. The two circles
				// wind in opposite directions and the bar matches the outer one. Under both
				// even-odd and nonzero fill rules, the band between the circles and the bar are
				// therefore filled and the rest of the inner disc stays empty. Reversing the inner
				// circle would fill the disc under the nonzero rule.
				c19.BeginFigure(new global::Windows.Foundation.Point(8.50000000000000000, 0), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(13.1869997978210449, 0), new global::Windows.Foundation.Point(16.9999999403953552, 3.81300020217895508), new global::Windows.Foundation.Point(16.9999999403953552, 8.5), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(16.9999999403953552, 13.1869997978210449), new global::Windows.Foundation.Point(13.1869997978210449, 17), new global::Windows.Foundation.Point(8.50000000000000000, 17), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(3.81299996376037598, 17), new global::Windows.Foundation.Point(2.13040041923522949e-08, 13.1869997978210449), new global::Windows.Foundation.Point(0, 8.5), true , false );
				c19.BezierTo(new global::Windows.Foundation.Point(2.13040041923522949e-08, 3.81300020217895508), new global::Windows.Foundation.Point(3.81299996376037598, 0), new global::Windows.Foundation.Point(8.50000000000000000, 0), true , false );
				c19.SetClosedState(true );
			}
			);
			Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(path_19, delegate(global::Windows.UI.Xaml.Shapes.Path c19)
			{
				// Fill tracks the templated parent's Foreground, so the icon follows the control's
				// colour and changes when it changes.
				c19.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("Foreground"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
				c19.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("VerticalContentAlignment"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
				c19.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("HorizontalContentAlignment"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
			}
			);
			var __rootInstance = path_19;
			if(__rootInstance != null)
			{
				// Attaching the new scope to the returned root gives this built tree its own name
				// scope.
				global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, nameScope);
			}
			return __rootInstance;
		}
	}
}
