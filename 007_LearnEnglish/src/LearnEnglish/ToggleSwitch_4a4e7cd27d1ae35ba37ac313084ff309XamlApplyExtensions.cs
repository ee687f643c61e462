/*
 * Runs a caller's callback once on a BindableSwitchCompat and returns that same switch, so it can
 * be set up within a single expression.
 */
namespace LearnEnglish
{
	internal static class ToggleSwitch_4a4e7cd27d1ae35ba37ac313084ff309XamlApplyExtensions
	{
		public static global::Uno.UI.Controls.BindableSwitchCompat ToggleSwitch_4a4e7cd27d1ae35ba37ac313084ff309_XamlApply(this global::Uno.UI.Controls.BindableSwitchCompat instance, global::LearnEnglish.ToggleSwitch_4a4e7cd27d1ae35ba37ac313084ff309XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler0(global::Uno.UI.Controls.BindableSwitchCompat instance);
	}
}
