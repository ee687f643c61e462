/*
 * Inline set-up for the progress indicator's ContentPresenter, ItemsControl and Rectangle. Each
 * overload passes the new element to the handler of its own type and then returns that same
 * object, so the call can sit wherever an element value is expected.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223XamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Controls.ContentPresenter ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_XamlApply(this global::Windows.UI.Xaml.Controls.ContentPresenter instance, global::LearnEnglish.ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Anything the handler sets on the ItemsControl, such as its items source or item
		/// template, is already in place when the control is returned to its parent.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ItemsControl ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_XamlApply(this global::Windows.UI.Xaml.Controls.ItemsControl instance, global::LearnEnglish.ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Shapes.Rectangle ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_XamlApply(this global::Windows.UI.Xaml.Shapes.Rectangle instance, global::LearnEnglish.ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.ContentPresenter instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.ItemsControl instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Shapes.Rectangle instance);
	}
}
