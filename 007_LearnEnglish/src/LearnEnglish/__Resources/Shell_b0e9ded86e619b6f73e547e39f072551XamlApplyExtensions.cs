/*
 * Three apply-and-return extension overloads for the shell's ExtendedSplashScreen, Frame and Grid.
 * Each invokes its delegate on the receiver and returns that receiver, so it can be configured
 * inline.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class Shell_b0e9ded86e619b6f73e547e39f072551XamlApplyExtensions
	{
		/// <summary>
		/// The overload is chosen from the receiver's static type, so an ExtendedSplashScreen held
		/// in a variable of a base type is not matched to this overload.
		/// </summary>
		public static global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen Shell_b0e9ded86e619b6f73e547e39f072551_XamlApply(this global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen instance, global::LearnEnglish.Shell_b0e9ded86e619b6f73e547e39f072551XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Frame Shell_b0e9ded86e619b6f73e547e39f072551_XamlApply(this global::Windows.UI.Xaml.Controls.Frame instance, global::LearnEnglish.Shell_b0e9ded86e619b6f73e547e39f072551XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid Shell_b0e9ded86e619b6f73e547e39f072551_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.Shell_b0e9ded86e619b6f73e547e39f072551XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// The handler returns nothing, so its effects reach the caller only through changes to the
		/// instance.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.Frame instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Controls.Grid instance);
	}
}
