namespace LearnEnglish
{
	internal static class MetadataBuilder_698
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(7, typeof(global::Windows.UI.Xaml.Media.Animation.SplinePointKeyFrame));

			MetadataBuilder_652.Build(type);

			if (parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty("KeySpline", typeof(global::Windows.UI.Xaml.Media.Animation.KeySpline), GetKeySpline, SetKeySpline);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.SplinePointKeyFrame();
		}
		private static object GetKeySpline(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.SplinePointKeyFrame.KeySplineProperty,
				precedence
			);
		}
		private static void SetKeySpline(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.SplinePointKeyFrame.KeySplineProperty,
				value,
				precedence
			);
		}
	}
}
