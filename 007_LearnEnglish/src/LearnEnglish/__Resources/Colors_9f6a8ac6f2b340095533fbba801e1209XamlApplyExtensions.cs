namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(this global::Windows.UI.Xaml.Media.SolidColorBrush instance, global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Media.SolidColorBrush instance);
	}
}
