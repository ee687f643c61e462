namespace LearnEnglish.__Resources
{
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC20
	{
		public global::Android.Views.View Build()
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			var path_20 = new global::Windows.UI.Xaml.Shapes.Path();
			// The outline's bounds are about 89.33 by 90. In a 24 by 24 slot Uniform uses min(24 /
			// 89.33, 24 / 90) ≈ 0.267, which draws the icon about 23.8 by 24.
			path_20.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
			path_20.Data = global::Uno.Media.GeometryHelper.Build(delegate(global::Uno.Media.StreamGeometryContext c20)
			{
				// First figure: an inner outline that runs from (67.53, 27.22) diagonally down to
				// x 24.75. It then follows a bottom edge that rises to a peak at (46.09, 70.01)
				// and comes back down to (67.53, 78.57). Closing the figure supplies the right
				// edge at x 67.53.
				c20.BeginFigure(new global::Windows.Foundation.Point(67.52899932861328, 27.218000411987305), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(24.7519989013671875, 69.8600006103515625), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(24.7519989013671875, 78.5599975585937500), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(43.2129993438720703, 71.1629981994628906), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(46.0870018005371094, 70.0110015869140625), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(48.9629974365234375, 71.1599960327148438), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(67.5290014648437500, 78.5739974975585938), true , false );
				c20.SetClosedState(true );
				// Second figure: a band along the top and left, spanning y 2.61 to 10.35 and x
				// 17.01 to 24.75. Its ends are cut diagonally, from (70.23, 2.61) to (62.46,
				// 10.35) and from (24.75, 47.95) to (17.01, 55.66).
				c20.BeginFigure(new global::Windows.Foundation.Point(17.0100002288818359, 2.61199951171875000), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(70.2300033569335938, 2.61199951171875000), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(62.4639987945556641, 10.3529996871948242), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(24.7509994506835938, 10.3529996871948242), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(24.7509994506835938, 47.9469985961914063), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(17.0100002288818359, 55.6629981994628906), true , false );
				c20.SetClosedState(true );
				// Third figure: the main outline. Its two ends reach out diagonally toward the
				// corners, one starting at (83.87, 0) and (89.33, 5.48) and the other ending at
				// (5.47, 89.08) and (0, 83.60).
				c20.BeginFigure(new global::Windows.Foundation.Point(83.8680038452148438, 0), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(89.3329982757568359, 5.48199939727783203), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(75.2699966430664063, 19.5009994506835938), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(75.2699966430664063, 90), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(46.0920028686523438, 78.3480072021484375), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(17.0110015869140625, 90), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(17.0110015869140625, 77.5749969482421875), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(5.46500015258789063, 89.0840072631835938), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(0, 83.6019973754882813), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(17.0110015869140625, 66.6449966430664063), true , false );
				// This step, from 66.64 to 66.59, and the similar ones below move only about 0.05
				// units. At the 0.267 scale above that is about 0.014, well under a pixel.
				c20.LineTo(new global::Windows.Foundation.Point(17.0110015869140625, 66.5929985046386719), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(24.7519989013671875, 58.8779983520507813), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(24.7519989013671875, 58.930000305175781), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(67.5290014648437500, 16.2869987487792969), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(67.5290014648437500, 16.2349987030029297), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(75.2699966430664063, 8.51799964904785156), true , false );
				c20.LineTo(new global::Windows.Foundation.Point(75.2699966430664063, 8.57199954986572266), true , false );
				c20.SetClosedState(true );
			}
			);
			Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(path_20, delegate(global::Windows.UI.Xaml.Shapes.Path c20)
			{
				// Fill and alignment come from the templated parent, so the shape recolors and
				// aligns with the control that hosts it. No Width is bound here, which leaves the
				// size to layout.
				c20.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("Foreground"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
				c20.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("VerticalContentAlignment"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
				c20.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{ Path = new global::Windows.UI.Xaml.PropertyPath("HorizontalContentAlignment"), RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() { Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent} });
			}
			);
			var __rootInstance = path_20;
			if(__rootInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, nameScope);
			}
			return __rootInstance;
		}
	}
}
