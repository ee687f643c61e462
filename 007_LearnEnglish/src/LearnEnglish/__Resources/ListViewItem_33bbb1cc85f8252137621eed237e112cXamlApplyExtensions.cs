/*
 * Chaining overloads for the elements of the ListViewItem resource: a PathControl icon, border,
 * content presenter, grid, double animation, visual state and visual state group. Each overload
 * calls its handler once with the element it received, then returns that same element, so setup
 * runs inline while the item's tree is built. The seven delegate types at the end match the seven
 * overloads by parameter type, and that match is how each lambda argument finds its overload.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions
	{
		/// <summary>
		/// Invoking a null handler throws NullReferenceException; if the handler throws, the
		/// exception propagates and the element is not returned.
		/// </summary>
		public static global::Umbrella.View.Controls.PathControl ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(this global::Umbrella.View.Controls.PathControl instance, global::LearnEnglish.ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Every element type here is a class, so the handler receives the very instance that is
		/// returned, not a copy. Changes made in the handler therefore stay on the element.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ContentPresenter ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(this global::Windows.UI.Xaml.Controls.ContentPresenter instance, global::LearnEnglish.ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Media.Animation.DoubleAnimation ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(this global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance, global::LearnEnglish.ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// VisualState and VisualStateGroup objects are set up the same way, so a handler can fill
		/// a group with its states before the group is returned.
		/// </summary>
		public static global::Windows.UI.Xaml.VisualState ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualStateGroup ListViewItem_33bbb1cc85f8252137621eed237e112c_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.ListViewItem_33bbb1cc85f8252137621eed237e112cXamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler0(global::Umbrella.View.Controls.PathControl instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Controls.ContentPresenter instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.VisualStateGroup instance);
	}
}
