namespace LearnEnglish
{
	internal static class MetadataBuilder_689
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(5, typeof(global::Windows.UI.Xaml.Media.Animation.QuarticEase));

			MetadataBuilder_633.Build(type);

			if (parent == null)
			{
				type.AddActivator(CreateInstance);
			}


			return type;
		}

		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.QuarticEase();
		}
	}
}
