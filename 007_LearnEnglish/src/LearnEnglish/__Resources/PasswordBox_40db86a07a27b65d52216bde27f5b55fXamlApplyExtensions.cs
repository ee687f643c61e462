/*
 * Seven apply-and-return extension overloads for the types this resource builds, from Border and
 * Button to VisualState and VisualStateGroup. Each calls its own delegate type on the receiver and
 * returns the very same reference. This lets a handler configure an object in the middle of a
 * construction expression. Nothing is stored, so calls may come in any order.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Controls.Border PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Button derives from ContentControl, so a Button receiver fits both this overload and the
		/// ContentControl one. C# picks this one as the closer match, and the handler then sees the
		/// Button type.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.Button PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(this global::Windows.UI.Xaml.Controls.Button instance, global::LearnEnglish.PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// A Button reaches this overload only when its static type is ContentControl, and the
		/// handler then sees only ContentControl members.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ContentControl PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(this global::Windows.UI.Xaml.Controls.ContentControl instance, global::LearnEnglish.PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.ContentPresenter PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(this global::Windows.UI.Xaml.Controls.ContentPresenter instance, global::LearnEnglish.PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// VisualState and VisualStateGroup are not controls, yet they take the same route: the
		/// handler runs once, synchronously, and the same object comes back.
		/// </summary>
		public static global::Windows.UI.Xaml.VisualState PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualStateGroup PasswordBox_40db86a07a27b65d52216bde27f5b55f_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.PasswordBox_40db86a07a27b65d52216bde27f5b55fXamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Lambdas converted to these delegates return nothing, so any value computed inside them
		/// is discarded.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.Button instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Controls.ContentControl instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.ContentPresenter instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.VisualStateGroup instance);
	}
}
