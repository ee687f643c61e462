namespace LearnEnglish
{
	internal static class MetadataBuilder_692
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(13, typeof(global::Windows.UI.Xaml.Media.Animation.RepositionThemeAnimation));

			MetadataBuilder_638.Build(type);

			if (parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			type.AddProperty("FromHorizontalOffset", typeof(global::System.Double), GetFromHorizontalOffset, SetFromHorizontalOffset);
			type.AddProperty("FromVerticalOffset", typeof(global::System.Double), GetFromVerticalOffset, SetFromVerticalOffset);
			type.AddProperty("TargetName", typeof(global::System.String), GetTargetName, SetTargetName);

			return type;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.RepositionThemeAnimation();
		}
		private static object GetFromHorizontalOffset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.RepositionThemeAnimation.FromHorizontalOffsetProperty,
				precedence
			);
		}
		private static void SetFromHorizontalOffset(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.RepositionThemeAnimation.FromHorizontalOffsetProperty,
				value,
				precedence
			);
		}
		private static object GetFromVerticalOffset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.RepositionThemeAnimation.FromVerticalOffsetProperty,
				precedence
			);
		}
		private static void SetFromVerticalOffset(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.RepositionThemeAnimation.FromVerticalOffsetProperty,
				value,
				precedence
			);
		}
		private static object GetTargetName(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.RepositionThemeAnimation.TargetNameProperty,
				precedence
			);
		}
		private static void SetTargetName(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(
				instance,
				global::Windows.UI.Xaml.Media.Animation.RepositionThemeAnimation.TargetNameProperty,
				value,
				precedence
			);
		}
	}
}
