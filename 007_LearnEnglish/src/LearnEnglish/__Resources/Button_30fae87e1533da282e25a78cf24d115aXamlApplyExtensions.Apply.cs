/*
 * Inline set-up for the button resource's elements, from its ContentPresenter, Grid, Border and
 * TextBlock to its VisualState and VisualStateGroup entries and a DoubleAnimation. Each overload
 * calls the handler for the element's type and returns the element. This way states, groups and
 * animations can be built and added to their collections in one expression.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	static partial class Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Controls.ContentPresenter Button_30fae87e1533da282e25a78cf24d115a_XamlApply(this global::Windows.UI.Xaml.Controls.ContentPresenter instance, global::LearnEnglish.__Resources.Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid Button_30fae87e1533da282e25a78cf24d115a_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.__Resources.Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// VisualState and VisualStateGroup are not UI elements, but they work the same way here:
		/// the handler can fill a state's setters or storyboard before the state is returned into
		/// its group.
		/// </summary>
		public static global::Windows.UI.Xaml.VisualState Button_30fae87e1533da282e25a78cf24d115a_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.__Resources.Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualStateGroup Button_30fae87e1533da282e25a78cf24d115a_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.__Resources.Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border Button_30fae87e1533da282e25a78cf24d115a_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.__Resources.Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock Button_30fae87e1533da282e25a78cf24d115a_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.__Resources.Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// The handler runs before the animation is returned, so any From, To or Duration set in it
		/// are in place before a storyboard containing the animation runs.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.Animation.DoubleAnimation Button_30fae87e1533da282e25a78cf24d115a_XamlApply(this global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance, global::LearnEnglish.__Resources.Button_30fae87e1533da282e25a78cf24d115aXamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// This delegate is a nested type, so callers name it through this class, as the TextBlock
		/// overload above does.
		/// </summary>
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.TextBlock instance);
	}
}
