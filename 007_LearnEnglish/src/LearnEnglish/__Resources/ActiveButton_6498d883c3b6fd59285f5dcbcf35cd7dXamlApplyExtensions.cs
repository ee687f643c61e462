/*
 * Extension overloads that let an element of the ActiveButton resource be set up inline and still
 * be used as a value. Each one takes a new ContentPresenter, Grid, VisualState or VisualStateGroup
 * and a handler typed to match it, runs the handler once, and returns the same instance. The
 * receiver's compile-time type picks the overload, and the matching delegate gives the lambda its
 * parameter type.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions
	{
		/// <summary>
		/// The handler runs before the return, so everything it sets is already on the element the
		/// caller gets back. A null handler throws NullReferenceException here.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ContentPresenter ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply(this global::Windows.UI.Xaml.Controls.ContentPresenter instance, global::LearnEnglish.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualState ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualStateGroup ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7dXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Handler numbers count within this class only: XamlApplyHandler2 here takes a
		/// VisualState, while the handler of that name in ActivityNavigationButtons takes an
		/// ActiveButton.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.ContentPresenter instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.VisualStateGroup instance);
	}
}
