namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class GridViewItem_aa395081e09cbf6b8d00271f85eaa401XamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Controls.ContentPresenter GridViewItem_aa395081e09cbf6b8d00271f85eaa401_XamlApply(this global::Windows.UI.Xaml.Controls.ContentPresenter instance, global::LearnEnglish.GridViewItem_aa395081e09cbf6b8d00271f85eaa401XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.ContentPresenter instance);
	}
}
