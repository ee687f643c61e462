namespace LearnEnglish
{
	internal static class MetadataBuilder_693
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(5, typeof(global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition));

			MetadataBuilder_631.Build(type);

			if (parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty("IsStaggeringEnabled", typeof(global::System.Boolean), GetIsStaggeringEnabled, SetIsStaggeringEnabled);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition();
		}
		private static object GetIsStaggeringEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition.IsStaggeringEnabledProperty,
				precedence
			);
		}
		private static void SetIsStaggeringEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition.IsStaggeringEnabledProperty,
				value,
				precedence
			);
		}
	}
}
