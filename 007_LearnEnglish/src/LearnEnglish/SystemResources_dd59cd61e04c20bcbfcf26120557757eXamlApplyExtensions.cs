/*
 * Runs a caller's callback once on a SolidColorBrush and returns that same brush, so a brush can
 * be created and configured within one expression.
 */
namespace LearnEnglish
{
	internal static class SystemResources_dd59cd61e04c20bcbfcf26120557757eXamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Media.SolidColorBrush SystemResources_dd59cd61e04c20bcbfcf26120557757e_XamlApply(this global::Windows.UI.Xaml.Media.SolidColorBrush instance, global::LearnEnglish.SystemResources_dd59cd61e04c20bcbfcf26120557757eXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Media.SolidColorBrush instance);
	}
}
