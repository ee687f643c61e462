/*
 * Gives the parts of a three-state button (text, border, an ActiveButton, grid and visual states)
 * a fluent way to be configured. Each call passes the receiver to a delegate typed for that
 * element, runs it once, and returns the same reference. There is no shared state, so each call
 * stands on its own.
 */
namespace LearnEnglish
{
	internal static class ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070XamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Controls.TextBlock ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			// The handler executes synchronously before the return, so settings it applies are in
			// place when the TextBlock is used further along the expression. Exceptions from the
			// handler propagate.
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives an ActiveButton, a control from the Umbrella library. Because the handler is
		/// typed to that class, the lambda can reach its members without casting.
		/// </summary>
		public static global::Umbrella.View.Controls.ActiveButton ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070_XamlApply(this global::Umbrella.View.Controls.ActiveButton instance, global::LearnEnglish.ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualState ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualStateGroup ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// These six delegates match the six overloads one to one. Each takes only its element and
		/// returns nothing, so any result has to come from mutating that element.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler2(global::Umbrella.View.Controls.ActiveButton instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.VisualStateGroup instance);
	}
}
