/*
 * Five apply-and-return extension overloads for the parts of this resource: a ContentPresenter, a
 * Grid, a Rectangle and the visual state objects. Each calls its delegate with the receiver and
 * returns the same receiver, so setup can happen inside the expression that creates the object.
 * The class keeps no state.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class RadioButton_eef985742196d392cdd2106bba486d67XamlApplyExtensions
	{
		/// <summary>
		/// A null handler throws NullReferenceException at the call. A null receiver is passed to
		/// the handler and returned as it is.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ContentPresenter RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(this global::Windows.UI.Xaml.Controls.ContentPresenter instance, global::LearnEnglish.RadioButton_eef985742196d392cdd2106bba486d67XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.RadioButton_eef985742196d392cdd2106bba486d67XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Shapes.Rectangle RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(this global::Windows.UI.Xaml.Shapes.Rectangle instance, global::LearnEnglish.RadioButton_eef985742196d392cdd2106bba486d67XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// The VisualState and VisualStateGroup overloads differ only in their types. Neither
		/// inspects nor registers the state; they just run the handler and return the receiver.
		/// </summary>
		public static global::Windows.UI.Xaml.VisualState RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.RadioButton_eef985742196d392cdd2106bba486d67XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualStateGroup RadioButton_eef985742196d392cdd2106bba486d67_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.RadioButton_eef985742196d392cdd2106bba486d67XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Delegate names are scoped to their class, so this XamlApplyHandler0 and the one in
		/// another resource class are unrelated types and cannot be swapped for each other.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.ContentPresenter instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Shapes.Rectangle instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.VisualStateGroup instance);
	}
}
