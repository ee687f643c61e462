namespace LearnEnglish.__Resources
{
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC6
	{
		public Android.Views.View Build()
		{

			Windows.UI.Xaml.NameScope __nameScope = new Windows.UI.Xaml.NameScope();
			var ______0 = 
				Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((global::Windows.UI.Xaml.Shapes.Path)(new global::Windows.UI.Xaml.Shapes.Path()
		{
			Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
			Data = (global::Windows.UI.Xaml.Media.Geometry)global::Uno.Media.GeometryHelper.Build(__c =>
			{
				__c.BeginFigure(new global::Windows.Foundation.Point(1.254,7.5), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(8.744,0.875), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(8.951,0.691), new global::Windows.Foundation.Point(8.97,0.375), new global::Windows.Foundation.Point(8.787,0.169), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(8.605,-0.038), new global::Windows.Foundation.Point(8.288,-0.057), new global::Windows.Foundation.Point(8.082,0.125), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(0.169,7.125), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(0.061,7.22), new global::Windows.Foundation.Point(0d,7.357), new global::Windows.Foundation.Point(0d,7.5), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(0d,7.643), new global::Windows.Foundation.Point(0.061,7.78), new global::Windows.Foundation.Point(0.169,7.875), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(8.082,14.875), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(8.176,14.958), new global::Windows.Foundation.Point(8.295,15d), new global::Windows.Foundation.Point(8.413,15d), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(8.551,15d), new global::Windows.Foundation.Point(8.689,14.943), new global::Windows.Foundation.Point(8.787,14.831), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(8.97,14.625), new global::Windows.Foundation.Point(8.951,14.309), new global::Windows.Foundation.Point(8.744,14.125), true , false );
				__c.SetClosedState(true );
			}),
		}),
			(c6) =>
			{
				c6.SetBinding(
					global::Windows.UI.Xaml.Shapes.Shape.FillProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "Foreground",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);

				c6.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "VerticalContentAlignment",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);

				c6.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "HorizontalContentAlignment",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);
			});
			var __childNameScope = ______0;
			if(__childNameScope != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__childNameScope, __nameScope);
			}

			 global::System.Diagnostics.Debug.Assert(______0 is global::Android.Views.View, "Only visual elements can be returned from a Build() method" ); 
			return ______0; 
		}
	}

	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC7
	{
		public Android.Views.View Build()
		{

			Windows.UI.Xaml.NameScope __nameScope = new Windows.UI.Xaml.NameScope();
			var ______0 = 
				Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((global::Windows.UI.Xaml.Shapes.Path)(new global::Windows.UI.Xaml.Shapes.Path()
		{
			Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
			Data = (global::Windows.UI.Xaml.Media.Geometry)global::Uno.Media.GeometryHelper.Build(__c =>
			{
				__c.BeginFigure(new global::Windows.Foundation.Point(13.562,6.1259999), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(14.046,6.1259999), new global::Windows.Foundation.Point(14.437,6.5189999), new global::Windows.Foundation.Point(14.437,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(14.437,7.4829999), new global::Windows.Foundation.Point(14.046,7.8759999), new global::Windows.Foundation.Point(13.562,7.876), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(13.08,7.8759999), new global::Windows.Foundation.Point(12.689,7.4829999), new global::Windows.Foundation.Point(12.689,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(12.689,6.5189999), new global::Windows.Foundation.Point(13.08,6.1259999), new global::Windows.Foundation.Point(13.562,6.1259999), true , false );
				__c.SetClosedState(true );
				__c.BeginFigure(new global::Windows.Foundation.Point(10.062,6.1259999), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(10.546,6.1259999), new global::Windows.Foundation.Point(10.937,6.5189999), new global::Windows.Foundation.Point(10.937,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(10.937,7.4829999), new global::Windows.Foundation.Point(10.546,7.8759999), new global::Windows.Foundation.Point(10.062,7.876), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(9.5799997,7.8759999), new global::Windows.Foundation.Point(9.1889997,7.4829999), new global::Windows.Foundation.Point(9.1889998,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(9.1889997,6.5189999), new global::Windows.Foundation.Point(9.5799997,6.1259999), new global::Windows.Foundation.Point(10.062,6.1259999), true , false );
				__c.SetClosedState(true );
				__c.BeginFigure(new global::Windows.Foundation.Point(6.562,6.1259999), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(7.0459998,6.1259999), new global::Windows.Foundation.Point(7.4369997,6.5189999), new global::Windows.Foundation.Point(7.4369998,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(7.4369997,7.4829999), new global::Windows.Foundation.Point(7.0459998,7.8759999), new global::Windows.Foundation.Point(6.562,7.876), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(6.0799997,7.8759999), new global::Windows.Foundation.Point(5.6889997,7.4829999), new global::Windows.Foundation.Point(5.6889997,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(5.6889997,6.5189999), new global::Windows.Foundation.Point(6.0799997,6.1259999), new global::Windows.Foundation.Point(6.562,6.1259999), true , false );
				__c.SetClosedState(true );
				__c.BeginFigure(new global::Windows.Foundation.Point(1.3129997,0.875), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(1.0710001,0.875), new global::Windows.Foundation.Point(0.875,1.072), new global::Windows.Foundation.Point(0.875,1.3129997), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(0.875,12.688), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(0.875,12.93), new global::Windows.Foundation.Point(1.0710001,13.125), new global::Windows.Foundation.Point(1.3129997,13.125), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(14.438,13.125), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(14.554,13.125), new global::Windows.Foundation.Point(14.665,13.172), new global::Windows.Foundation.Point(14.747,13.254), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(17.5,16.006999), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(17.5,13.563), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(17.5,13.321), new global::Windows.Foundation.Point(17.695,13.125), new global::Windows.Foundation.Point(17.936999,13.125), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(19.688,13.125), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(19.929999,13.125), new global::Windows.Foundation.Point(20.125,12.93), new global::Windows.Foundation.Point(20.125,12.688), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(20.125,1.3129997), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(20.125,1.072), new global::Windows.Foundation.Point(19.929999,0.875), new global::Windows.Foundation.Point(19.688,0.875), true , false );
				__c.SetClosedState(true );
				__c.BeginFigure(new global::Windows.Foundation.Point(1.3129997,0d), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(19.688,0d), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(20.410999,0d), new global::Windows.Foundation.Point(21d,0.58899975), new global::Windows.Foundation.Point(21d,1.3129997), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(21d,12.688), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(21d,13.412), new global::Windows.Foundation.Point(20.410999,14d), new global::Windows.Foundation.Point(19.688,14d), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(18.375,14d), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(18.375,17.063), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(18.375,17.24), new global::Windows.Foundation.Point(18.269,17.4), new global::Windows.Foundation.Point(18.105,17.467), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(18.051,17.49), new global::Windows.Foundation.Point(17.993999,17.5), new global::Windows.Foundation.Point(17.936999,17.5), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(17.823999,17.5), new global::Windows.Foundation.Point(17.712,17.456), new global::Windows.Foundation.Point(17.627999,17.373), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(14.256,14d), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(1.3129997,14d), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(0.58799934,14d), new global::Windows.Foundation.Point(0d,13.412), new global::Windows.Foundation.Point(0d,12.688), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(0d,1.3129997), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(0d,0.58899975), new global::Windows.Foundation.Point(0.58799934,0d), new global::Windows.Foundation.Point(1.3129997,0d), true , false );
				__c.SetClosedState(true );
			}),
		}),
			(c7) =>
			{
				c7.SetBinding(
					global::Windows.UI.Xaml.Shapes.Shape.FillProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "Foreground",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);

				c7.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "VerticalContentAlignment",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);

				c7.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "HorizontalContentAlignment",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);
			});
			var __childNameScope = ______0;
			if(__childNameScope != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__childNameScope, __nameScope);
			}

			 global::System.Diagnostics.Debug.Assert(______0 is global::Android.Views.View, "Only visual elements can be returned from a Build() method" ); 
			return ______0; 
		}
	}
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC8
	{
		public Android.Views.View Build()
		{

			Windows.UI.Xaml.NameScope __nameScope = new Windows.UI.Xaml.NameScope();
			var ______0 = 
				Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((global::Windows.UI.Xaml.Shapes.Path)(new global::Windows.UI.Xaml.Shapes.Path()
		{
			Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
			Data = (global::Windows.UI.Xaml.Media.Geometry)global::Uno.Media.GeometryHelper.Build(__c =>
			{
				__c.BeginFigure(new global::Windows.Foundation.Point(13.562,6.126), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(13.08,6.126), new global::Windows.Foundation.Point(12.689,6.5190002), new global::Windows.Foundation.Point(12.689,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(12.689,7.4829999), new global::Windows.Foundation.Point(13.08,7.876), new global::Windows.Foundation.Point(13.562,7.876), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(14.046,7.876), new global::Windows.Foundation.Point(14.437,7.4829999), new global::Windows.Foundation.Point(14.437,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(14.437,6.5190002), new global::Windows.Foundation.Point(14.046,6.126), new global::Windows.Foundation.Point(13.562,6.126), true , false );
				__c.SetClosedState(true );
				__c.BeginFigure(new global::Windows.Foundation.Point(10.062,6.126), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(9.5799999,6.126), new global::Windows.Foundation.Point(9.1890001,6.5190002), new global::Windows.Foundation.Point(9.1890001,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(9.1890001,7.4829999), new global::Windows.Foundation.Point(9.5799999,7.876), new global::Windows.Foundation.Point(10.062,7.876), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(10.546,7.876), new global::Windows.Foundation.Point(10.937,7.4829999), new global::Windows.Foundation.Point(10.937,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(10.937,6.5190002), new global::Windows.Foundation.Point(10.546,6.126), new global::Windows.Foundation.Point(10.062,6.126), true , false );
				__c.SetClosedState(true );
				__c.BeginFigure(new global::Windows.Foundation.Point(6.5620003,6.126), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(6.0800004,6.126), new global::Windows.Foundation.Point(5.6890001,6.5190002), new global::Windows.Foundation.Point(5.6890001,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(5.6890001,7.4829999), new global::Windows.Foundation.Point(6.0800004,7.876), new global::Windows.Foundation.Point(6.5620003,7.876), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(7.046,7.876), new global::Windows.Foundation.Point(7.4370003,7.4829999), new global::Windows.Foundation.Point(7.4370003,7.001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(7.4370003,6.5190002), new global::Windows.Foundation.Point(7.046,6.126), new global::Windows.Foundation.Point(6.5620003,6.126), true , false );
				__c.SetClosedState(true );
				__c.BeginFigure(new global::Windows.Foundation.Point(1.3130001,0d), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(19.688,0d), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(20.410999,1.0430813e-07), new global::Windows.Foundation.Point(21d,0.58900009), new global::Windows.Foundation.Point(21d,1.3130001), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(21d,12.688), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(21d,13.412), new global::Windows.Foundation.Point(20.410999,14d), new global::Windows.Foundation.Point(19.688,14d), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(18.375,14d), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(18.375,17.063), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(18.375,17.24), new global::Windows.Foundation.Point(18.268999,17.4), new global::Windows.Foundation.Point(18.105,17.466999), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(18.051001,17.49), new global::Windows.Foundation.Point(17.993999,17.5), new global::Windows.Foundation.Point(17.937,17.5), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(17.823999,17.5), new global::Windows.Foundation.Point(17.712,17.455999), new global::Windows.Foundation.Point(17.628,17.372999), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(14.256,14d), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(1.3130001,14d), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(0.588,14d), new global::Windows.Foundation.Point(0d,13.412), new global::Windows.Foundation.Point(0d,12.688), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(0d,1.3130001), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(0d,0.58900009), new global::Windows.Foundation.Point(0.588,1.0430813e-07), new global::Windows.Foundation.Point(1.3130001,0d), true , false );
				__c.SetClosedState(true );
			}),
		}),
			(c8) =>
			{
				c8.SetBinding(
					global::Windows.UI.Xaml.Shapes.Shape.FillProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "Foreground",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);

				c8.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "VerticalContentAlignment",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);

				c8.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "HorizontalContentAlignment",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);
			});
			var __childNameScope = ______0;
			if(__childNameScope != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__childNameScope, __nameScope);
			}

			 global::System.Diagnostics.Debug.Assert(______0 is global::Android.Views.View, "Only visual elements can be returned from a Build() method" ); 
			return ______0; 
		}
	}
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC9
	{
		public Android.Views.View Build()
		{

			Windows.UI.Xaml.NameScope __nameScope = new Windows.UI.Xaml.NameScope();
			var ______0 = 
				Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((global::Windows.UI.Xaml.Shapes.Path)(new global::Windows.UI.Xaml.Shapes.Path()
		{
			Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
			Data = (global::Windows.UI.Xaml.Media.Geometry)global::Uno.Media.GeometryHelper.Build(__c =>
			{
				__c.BeginFigure(new global::Windows.Foundation.Point(10.208,9.5), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(18.853,0.854), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(19.05,0.658), new global::Windows.Foundation.Point(19.05,0.342), new global::Windows.Foundation.Point(18.853,0.146), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(18.658,-0.049), new global::Windows.Foundation.Point(18.342,-0.049), new global::Windows.Foundation.Point(18.147,0.146), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(9.5,8.793), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(0.853,0.146), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(0.659,-0.049), new global::Windows.Foundation.Point(0.342,-0.049), new global::Windows.Foundation.Point(0.147,0.146), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(-0.049,0.342), new global::Windows.Foundation.Point(-0.049,0.658), new global::Windows.Foundation.Point(0.147,0.854), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(8.793,9.5), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(0.147,18.146), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(-0.049,18.342), new global::Windows.Foundation.Point(-0.049,18.658), new global::Windows.Foundation.Point(0.147,18.854), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(0.245,18.951), new global::Windows.Foundation.Point(0.372,19d), new global::Windows.Foundation.Point(0.5,19d), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(0.629,19d), new global::Windows.Foundation.Point(0.756,18.951), new global::Windows.Foundation.Point(0.853,18.854), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(9.5,10.207), true , false );
				__c.LineTo(new global::Windows.Foundation.Point(18.147,18.854), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(18.244,18.951), new global::Windows.Foundation.Point(18.372,19d), new global::Windows.Foundation.Point(18.5,19d), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(18.628,19d), new global::Windows.Foundation.Point(18.756,18.951), new global::Windows.Foundation.Point(18.853,18.854), true , false );
				__c.BezierTo(new global::Windows.Foundation.Point(19.05,18.658), new global::Windows.Foundation.Point(19.05,18.342), new global::Windows.Foundation.Point(18.853,18.146), true , false );
				__c.SetClosedState(true );
			}),
		}),
			(c9) =>
			{
				c9.SetBinding(
					global::Windows.UI.Xaml.Shapes.Shape.FillProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "Foreground",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);

				c9.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "VerticalContentAlignment",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);

				c9.SetBinding(
					global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, 
					new global::Windows.UI.Xaml.Data.Binding()
					{
						Path = "HorizontalContentAlignment",

						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),

					}
				);
			});
			var __childNameScope = ______0;
			if(__childNameScope != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__childNameScope, __nameScope);
			}

			 global::System.Diagnostics.Debug.Assert(______0 is global::Android.Views.View, "Only visual elements can be returned from a Build() method" ); 
			return ______0; 
		}
	}
}
