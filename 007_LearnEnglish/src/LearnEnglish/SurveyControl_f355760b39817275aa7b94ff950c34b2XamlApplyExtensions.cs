/*
 * Lets a caller run a typed setup callback on a row, column, button, text, grid, border,
 * visual-state or animation object inside one expression and get that same object back. Each
 * overload takes the receiver and a delegate whose single parameter has the receiver's exact type.
 * It invokes that delegate once, synchronously, and then returns the receiver reference. Nothing
 * is stored between calls, so the callback's changes are complete before the value reaches the
 * caller.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Every overload shares one method name and differs only by receiver type, so the receiver's
	/// static type selects the overload. The name prefix matters because other static classes in
	/// this namespace have Grid, Border and TextBlock overloads too. With identical names, a call
	/// on a Grid would be ambiguous.
	/// </summary>
	internal static class SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions
	{
		/// <summary>
		/// Example: calling this on a new RowDefinition with a lambda that sets its height yields
		/// that same RowDefinition, already sized, as the expression's value.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.RowDefinition SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(this global::Windows.UI.Xaml.Controls.RowDefinition instance, global::LearnEnglish.SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			// If the handler throws, the exception propagates and nothing is returned. A null
			// handler fails here with NullReferenceException, while a null receiver is handed to
			// the handler as null.
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.ColumnDefinition SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(this global::Windows.UI.Xaml.Controls.ColumnDefinition instance, global::LearnEnglish.SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Umbrella.View.Controls.ActiveButton SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(this global::Umbrella.View.Controls.ActiveButton instance, global::LearnEnglish.SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualState SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Media.Animation.DoubleAnimation SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(this global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance, global::LearnEnglish.SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualStateGroup SurveyControl_f355760b39817275aa7b94ff950c34b2_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.SurveyControl_f355760b39817275aa7b94ff950c34b2XamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Each delegate returns void and accepts exactly one element type, so a lambda passed in
		/// gets a typed parameter without a cast. They are numbered in the same order as the
		/// overloads.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.RowDefinition instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.ColumnDefinition instance);
		public delegate void XamlApplyHandler2(global::Umbrella.View.Controls.ActiveButton instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler7(global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance);
		public delegate void XamlApplyHandler8(global::Windows.UI.Xaml.VisualStateGroup instance);
	}
}
