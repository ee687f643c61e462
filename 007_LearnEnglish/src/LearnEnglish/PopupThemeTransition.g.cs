namespace LearnEnglish
{
	internal static class MetadataBuilder_686
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(6, typeof(global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition));

			MetadataBuilder_631.Build(type);

			if (parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty("FromHorizontalOffset", typeof(global::System.Double), GetFromHorizontalOffset, SetFromHorizontalOffset);
			type.AddProperty("FromVerticalOffset", typeof(global::System.Double), GetFromVerticalOffset, SetFromVerticalOffset);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition();
		}
		private static object GetFromHorizontalOffset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition.FromHorizontalOffsetProperty,
				precedence
			);
		}
		private static void SetFromHorizontalOffset(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition.FromHorizontalOffsetProperty,
				value,
				precedence
			);
		}
		private static object GetFromVerticalOffset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition.FromVerticalOffsetProperty,
				precedence
			);
		}
		private static void SetFromVerticalOffset(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition.FromVerticalOffsetProperty,
				value,
				precedence
			);
		}
	}
}
