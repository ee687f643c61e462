/*
 * Gives text-box template parts a way to be created and configured within one expression: grid
 * rows and columns, border, content hosts, scroll viewer, button, grid and visual states. Each
 * overload passes its receiver to a delegate typed for exactly that element, runs it once, and
 * returns the receiver. The class keeps no state, so calls may come in any order.
 */
namespace LearnEnglish
{
	/// <summary>
	/// The method name carries a class-specific prefix, which keeps it apart from the same-typed
	/// overloads in the other static classes of this namespace that are in scope together.
	/// </summary>
	internal static class TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Controls.ColumnDefinition TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(this global::Windows.UI.Xaml.Controls.ColumnDefinition instance, global::LearnEnglish.TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			// The handler runs before the return, so the caller receives a column that is already
			// configured. A null handler throws NullReferenceException, and an exception thrown by
			// the handler propagates.
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.RowDefinition TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(this global::Windows.UI.Xaml.Controls.RowDefinition instance, global::LearnEnglish.TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Button and ScrollViewer both derive from ContentControl, yet each has its own overload
		/// below, so a receiver with one of those static types binds to the more specific overload.
		/// Only a receiver typed as ContentControl, or as some other subclass without an overload,
		/// reaches this one, and its handler sees just the ContentControl members.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ContentControl TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(this global::Windows.UI.Xaml.Controls.ContentControl instance, global::LearnEnglish.TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.ScrollViewer TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(this global::Windows.UI.Xaml.Controls.ScrollViewer instance, global::LearnEnglish.TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.ContentPresenter TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(this global::Windows.UI.Xaml.Controls.ContentPresenter instance, global::LearnEnglish.TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// A Button receiver binds here rather than to the ContentControl overload, so the lambda
		/// can use Button-specific members such as Click directly.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.Button TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(this global::Windows.UI.Xaml.Controls.Button instance, global::LearnEnglish.TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualState TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualStateGroup TextBox_188fc091af9351dabcc9d32d9c6fe58f_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.TextBox_188fc091af9351dabcc9d32d9c6fe58fXamlApplyExtensions.XamlApplyHandler9 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// There is one void delegate per overload, each with a parameter of exactly that
		/// overload's receiver type. Reordering or retyping these delegates changes which overload
		/// a lambda can bind to.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.ColumnDefinition instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.RowDefinition instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.ContentControl instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Controls.ScrollViewer instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.ContentPresenter instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.Controls.Button instance);
		public delegate void XamlApplyHandler7(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler8(global::Windows.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler9(global::Windows.UI.Xaml.VisualStateGroup instance);
	}
}
