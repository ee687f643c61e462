/*
 * Set-up hooks for the elements of the async value presenter resource: a PathControl, Border,
 * Button, ContentPresenter, Grid, ProgressRing, StackPanel and TextBlock, with one overload and
 * one delegate each. Every overload does the same two steps: it runs the handler on the instance,
 * then returns the instance. This lets an element be created, configured and placed in its parent
 * in one expression. The class is static and holds no state, so calls share nothing.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions
	{
		/// <summary>
		/// Overloads are chosen by the receiver's compile-time type. A Button held in a variable
		/// typed as Control matches none of these overloads.
		/// </summary>
		public static global::Umbrella.View.Controls.PathControl AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(this global::Umbrella.View.Controls.PathControl instance, global::LearnEnglish.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Button AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(this global::Windows.UI.Xaml.Controls.Button instance, global::LearnEnglish.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.ContentPresenter AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(this global::Windows.UI.Xaml.Controls.ContentPresenter instance, global::LearnEnglish.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// The ProgressRing is treated like the other elements: nothing here starts, stops or
		/// watches it, so any activity or binding set-up has to come from the handler.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ProgressRing AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(this global::Windows.UI.Xaml.Controls.ProgressRing instance, global::LearnEnglish.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.StackPanel AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(this global::Windows.UI.Xaml.Controls.StackPanel instance, global::LearnEnglish.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// The TextBlock returned is the same object the handler saw, so text or bindings set in
		/// the handler stay on it.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.TextBlock AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080XamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Delegate numbers 0 to 7 follow the order of the overloads above, so XamlApplyHandler5 is
		/// the ProgressRing handler and XamlApplyHandler7 is the TextBlock handler.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Umbrella.View.Controls.PathControl instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Controls.Button instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.ContentPresenter instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.ProgressRing instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.Controls.StackPanel instance);
		public delegate void XamlApplyHandler7(global::Windows.UI.Xaml.Controls.TextBlock instance);
	}
}
