/*
 * Five apply-and-return extension overloads, declared in the LearnEnglish.__Resources namespace,
 * so callers see them only where that namespace is imported. Each invokes its own delegate on the
 * receiver and returns that receiver. This lets a Rectangle, PathControl, TextBlock, Border or
 * Button be configured inside an expression.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions
	{
		/// <summary>
		/// The number in each handler name is only part of the name. The pairing is by type
		/// (XamlApplyHandler1 goes with Rectangle here), and the overload is chosen by the
		/// receiver's static type, never by that number.
		/// </summary>
		public static global::Windows.UI.Xaml.Shapes.Rectangle QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(this global::Windows.UI.Xaml.Shapes.Rectangle instance, global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Umbrella.View.Controls.PathControl QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(this global::Umbrella.View.Controls.PathControl instance, global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Button receivers land here, and with no ContentControl overload in this class there is
		/// no second candidate for a Button.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.Button QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_XamlApply(this global::Windows.UI.Xaml.Controls.Button instance, global::LearnEnglish.__Resources.QuestionFeedback_e331d698c7ef4b2750a2e88437659a7eXamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Each delegate takes the instance and returns void, so the handler can only change it.
		/// The returned reference is always the one passed in.
		/// </summary>
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Shapes.Rectangle instance);
		public delegate void XamlApplyHandler2(global::Umbrella.View.Controls.PathControl instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.Controls.Button instance);
	}
}
