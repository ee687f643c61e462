namespace LearnEnglish.__Resources
{
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC21
	{
		public global::Android.Views.View Build()
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var path_21 = new global::Windows.UI.Xaml.Shapes.Path();
			// The bounds run 0 to 20 across and 0 to 20.001 down, so the icon is close to square.
			// With a bound Width of 30, Uniform scales by 30 / 20 = 1.5 and the height becomes
			// about 30.0.
			path_21.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
			path_21.Data = global::Uno.Media.GeometryHelper.Build(delegate(global::Uno.Media.StreamGeometryContext c21)
			{
				// First figure: the tray, whose walls are 0.833 thick, at x 0 to 0.833 and 19.166
				// to 20. The walls rise from the bottom band (y 19.168 to 20.001) to rounded tops
				// at y 15.0. The path goes down the inner side of the left wall, across the inner
				// bottom, up the right wall and back round the outside.
				c21.BeginFigure(new global::Windows.Foundation.Point(0.417000055313110352, 15.0010004043579102), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(0.648000061511993408, 15.0010004043579102), new global::Windows.Foundation.Point(0.832999944686889648, 15.187999725341796), new global::Windows.Foundation.Point(0.833000004291534424, 15.4179995536804199), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(0.833000004291534424, 19.1679992675781250), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(19.1659984588623047, 19.1679992675781250), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(19.1659984588623047, 15.4179995536804199), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(19.1659984588623047, 15.187999725341796), new global::Windows.Foundation.Point(19.3529987335205078, 15.0010004043579102), new global::Windows.Foundation.Point(19.5839996337890625, 15.0010004043579102), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(19.8139991760253906, 15.0010004043579102), new global::Windows.Foundation.Point(20, 15.187999725341796), new global::Windows.Foundation.Point(20, 15.4179995536804199), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(20, 19.5840015411376953), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(20, 19.8150005340576172), new global::Windows.Foundation.Point(19.8139991760253906, 20.0010004043579102), new global::Windows.Foundation.Point(19.5839996337890625, 20.0010004043579102), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(0.417000055313110352, 20.0010004043579102), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(0.187000048160552979, 20.0010004043579102), new global::Windows.Foundation.Point(9.41949970814607769e-08, 19.8150005340576172), new global::Windows.Foundation.Point(0, 19.5840015411376953), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(0, 15.418000221252441), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(9.41949970814607769e-08, 15.187999725341796), new global::Windows.Foundation.Point(0.187000048160552979, 15.0010004043579102), new global::Windows.Foundation.Point(0.417000055313110352, 15.0010004043579102), true , false );
				c21.SetClosedState(true );
				// Second figure: the inner arrow. It starts at the shaft's top left (7.5, 0.834)
				// and runs down to the head at y 10, out to (5.17, 10), to the tip (10, 14.83),
				// and back up the right side to (12.5, 0.834). Closing the figure supplies the top
				// edge. It runs opposite to the third figure, so under either fill rule only the
				// band between them is painted.
				c21.BeginFigure(new global::Windows.Foundation.Point(7.50000047683715820, 0.834000587463378906), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(7.50000047683715820, 9.58300018310546875), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(7.50000047683715820, 9.81300020217895508), new global::Windows.Foundation.Point(7.31300020217895508, 10), new global::Windows.Foundation.Point(7.08300018310546875, 10), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(5.17199993133544922, 10), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(10, 14.8289995193481445), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(14.8469991683959961, 10.0120000839233398), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(12.9139995574951172, 10), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(12.6859998703002930, 10), new global::Windows.Foundation.Point(12.5, 9.81300020217895508), new global::Windows.Foundation.Point(12.5, 9.58400058746337891), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(12.5, 0.834000587463378906), true , false );
				c21.SetClosedState(true );
				// Third figure: the outer arrow, offset outward from the inner one. Its left side
				// is at 6.667 against 7.5, its right side at 13.333 against 12.5, and its top at 0
				// against 0.834, so the outline is 0.833 thick like the tray walls.
				c21.BeginFigure(new global::Windows.Foundation.Point(7.08300018310546875, 0), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(12.9170002937316895, 0), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(13.1479997634887695, 0), new global::Windows.Foundation.Point(13.3330001831054688, 0.187000274658203125), new global::Windows.Foundation.Point(13.3330001831054688, 0.417000770568847656), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(13.3330001831054688, 9.17000007629394531), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(15.8539991378784180, 9.18500041961669922), true , false );
				// These two curves round the right corner of the arrowhead. They pass (16.24,
				// 9.44) and end at (16.15, 9.90) before the straight edge down to the tip.
				c21.BezierTo(new global::Windows.Foundation.Point(16.0219993591308594, 9.18500041961669922), new global::Windows.Foundation.Point(16.1730003356933594, 9.28700029850006104), new global::Windows.Foundation.Point(16.2380008697509766, 9.44300031661987305), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(16.3010005950927734, 9.59900045394897461), new global::Windows.Foundation.Point(16.2640004158020020, 9.77800035476684570), new global::Windows.Foundation.Point(16.1450004577636719, 9.89600038528442383), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(10.2929992675781250, 15.7130002975463867), true , false );
				// Two short curves meeting at (10, 15.834) round the tip, so the outer point lies
				// about 1.0 below the inner tip at 14.829.
				c21.BezierTo(new global::Windows.Foundation.Point(10.2119998931884766, 15.7929992675781250), new global::Windows.Foundation.Point(10.1059999465942383, 15.8340005874633789), new global::Windows.Foundation.Point(10, 15.8340015411376953), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(9.89299964904785156, 15.8340005874633789), new global::Windows.Foundation.Point(9.78699970245361328, 15.7929992675781250), new global::Windows.Foundation.Point(9.70600032806396484, 15.7120008468627930), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(3.87199974060058594, 9.87800025939941406), true , false );
				// These two curves mirror the right corner on the left of the head, passing (3.78,
				// 9.42) before the straight run to (6.667, 9.167).
				c21.BezierTo(new global::Windows.Foundation.Point(3.75399971008300781, 9.75800037384033203), new global::Windows.Foundation.Point(3.71700024604797363, 9.58000040054321289), new global::Windows.Foundation.Point(3.78300023078918457, 9.42400026321411133), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(3.84600019454956055, 9.268000602722167), new global::Windows.Foundation.Point(3.99800014495849609, 9.16700029373168945), new global::Windows.Foundation.Point(4.16699981689453125, 9.16700029373168945), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(6.66699981689453125, 9.16700029373168945), true , false );
				c21.LineTo(new global::Windows.Foundation.Point(6.66699981689453125, 0.417000770568847656), true , false );
				c21.BezierTo(new global::Windows.Foundation.Point(6.66699981689453125, 0.187000274658203125), new global::Windows.Foundation.Point(6.85300016403198242, 0), new global::Windows.Foundation.Point(7.08300018310546875, 0), true , false );
				c21.SetClosedState(true );
			}
			);
			Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(path_21, delegate(global::Windows.UI.Xaml.Shapes.Path c21)
			{
				// Fill and Width follow the templated parent's Foreground and Width, so colour and
				// width come from the hosting control. Uniform then sets the height from the
				// near-square bounds.
				c21.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("Foreground"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
				c21.SetBinding(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("Width"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
				c21.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("VerticalContentAlignment"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
				c21.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("HorizontalContentAlignment"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
			}
			);
			var __rootInstance = path_21;
			if(__rootInstance != null)
			{
				// Attaching the new scope to the returned root gives each built tree its own name
				// scope.
				global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, nameScope);
			}
			return __rootInstance;
		}
	}
}
