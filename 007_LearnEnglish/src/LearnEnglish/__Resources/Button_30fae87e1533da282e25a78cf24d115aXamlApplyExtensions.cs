/*
 * Declares one callback delegate type per element type (content presenter, grid, visual state,
 * state group, border, double animation); each takes the element to configure, matching the
 * configuration methods the button template builders pass along.
 */
namespace LearnEnglish.__Resources {
	static partial class Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions 
	{
		#region XamlApplyHandlers

		public delegate void XamlApplyHandler0 (global::Windows.UI.Xaml.Controls.ContentPresenter nameScope);

		public delegate void XamlApplyHandler1 (global::Windows.UI.Xaml.Controls.Grid nameScope);

		public delegate void XamlApplyHandler2 (global::Windows.UI.Xaml.VisualState nameScope);

		public delegate void XamlApplyHandler3 (global::Windows.UI.Xaml.VisualStateGroup nameScope);

		public delegate void XamlApplyHandler4 (global::Windows.UI.Xaml.Controls.Border nameScope);

		public delegate void XamlApplyHandler7 (global::Windows.UI.Xaml.Media.Animation.DoubleAnimation nameScope);
		#endregion

	}
}
