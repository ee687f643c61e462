namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class MenuFlyoutItem_a196ef8123ba268ece6059d98affa338XamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Controls.Grid MenuFlyoutItem_a196ef8123ba268ece6059d98affa338_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.MenuFlyoutItem_a196ef8123ba268ece6059d98affa338XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock MenuFlyoutItem_a196ef8123ba268ece6059d98affa338_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.MenuFlyoutItem_a196ef8123ba268ece6059d98affa338XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.TextBlock instance);
	}
}
