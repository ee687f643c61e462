namespace LearnEnglish
{
	internal static class MetadataBuilder_695
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(5, typeof(global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionInfo));

			MetadataBuilder_642.Build(type);

			if (parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty("Effect", typeof(global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionEffect), GetEffect, SetEffect);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionInfo();
		}
		private static object GetEffect(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionInfo.EffectProperty,
				precedence
			);
		}
		private static void SetEffect(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionInfo.EffectProperty,
				value,
				precedence
			);
		}
	}
}
