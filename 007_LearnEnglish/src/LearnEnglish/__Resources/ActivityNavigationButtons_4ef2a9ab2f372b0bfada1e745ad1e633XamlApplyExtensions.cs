/*
 * Inline set-up for the elements of the navigation buttons resource: an ActiveButton, TextBlock,
 * Grid, Rectangle and Border, with one overload and one delegate each. Every overload hands the
 * new element to its handler and gives the element back. Each method name carries the resource's
 * key. Without it, these Grid and Border overloads would clash with the Grid and Border overloads
 * of other resource classes in the same namespace whenever a lambda is passed.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions
	{
		/// <summary>
		/// If a handler builds child elements with these same overloads, each child is finished and
		/// returned before its parent's handler returns, so the innermost element completes first.
		/// </summary>
		public static global::Umbrella.View.Controls.ActiveButton ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(this global::Umbrella.View.Controls.ActiveButton instance, global::LearnEnglish.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Shapes.Rectangle ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(this global::Windows.UI.Xaml.Shapes.Rectangle instance, global::LearnEnglish.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Numbering here runs from 2 to 6, one number per element type. Each number matches the
		/// overload in this class that uses it, not the handlers of the same name in other resource
		/// classes.
		/// </summary>
		public delegate void XamlApplyHandler2(global::Umbrella.View.Controls.ActiveButton instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Shapes.Rectangle instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.Controls.Border instance);
	}
}
