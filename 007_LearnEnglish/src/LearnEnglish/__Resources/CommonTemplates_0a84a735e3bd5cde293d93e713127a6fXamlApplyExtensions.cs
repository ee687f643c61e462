/*
 * Inline set-up for the elements of the shared templates: the RadialProgressBar ring, PathControl,
 * ImageEx, Button, Grid, MenuFlyoutItem, ProgressBar, StackPanel, TextBlock, Run and Rectangle,
 * with eleven overloads each paired with its own delegate. Every overload runs its handler on the
 * new element and returns that element, so a template can create, configure and nest elements in a
 * single expression. Only the Grid overload accepts an omitted handler; all the others invoke
 * theirs directly.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions
	{
		/// <summary>
		/// A Value or Thickness set by the handler is only drawn once the template is applied.
		/// Before that, RadialProgressBar's SetArc finds no OutlineFigurePart or BarFigurePart, so
		/// UpdateArcs changes nothing until OnApplyTemplate calls it again.
		/// </summary>
		public static global::LearnEnglish.Views.Controls.RadialProgressBar CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::LearnEnglish.Views.Controls.RadialProgressBar instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Umbrella.View.Controls.PathControl CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::Umbrella.View.Controls.PathControl instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Nothing here waits for or inspects the image; the only effect of this overload is
		/// whatever the handler sets.
		/// </summary>
		public static global::Umbrella.View.Legacy.Controls.ImageEx CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::Umbrella.View.Legacy.Controls.ImageEx instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Button CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::Windows.UI.Xaml.Controls.Button instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		// The generated template also applies this one to its root grid with no handler: then there is nothing to run.
		public static global::Windows.UI.Xaml.Controls.Grid CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler4 handler = null)
		{
			// The null-conditional call turns an omitted handler into a no-op. Every other
			// overload in this class throws NullReferenceException when given a null handler.
			handler?.Invoke(instance);
			return instance;
		}

		/// <summary>
		/// A MenuFlyoutItem is an entry of a flyout, not a child of a panel. It is returned the
		/// same way, ready to be added to the flyout's items.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.MenuFlyoutItem CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::Windows.UI.Xaml.Controls.MenuFlyoutItem instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// This is the platform's linear ProgressBar, separate from the RadialProgressBar overload
		/// above; the receiver's type alone decides which overload runs.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ProgressBar CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::Windows.UI.Xaml.Controls.ProgressBar instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.StackPanel CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::Windows.UI.Xaml.Controls.StackPanel instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Run is inline text, not a UIElement, yet it follows the same pattern, so a handler can
		/// set its Text before the Run is added to a TextBlock's Inlines.
		/// </summary>
		public static global::Windows.UI.Xaml.Documents.Run CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::Windows.UI.Xaml.Documents.Run instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler9 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Shapes.Rectangle CommonTemplates_0a84a735e3bd5cde293d93e713127a6f_XamlApply(this global::Windows.UI.Xaml.Shapes.Rectangle instance, global::LearnEnglish.CommonTemplates_0a84a735e3bd5cde293d93e713127a6fXamlApplyExtensions.XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Numbers 0 to 10 follow the overloads in order, so XamlApplyHandler4 is the Grid handler
		/// that may be left out.
		/// </summary>
		public delegate void XamlApplyHandler0(global::LearnEnglish.Views.Controls.RadialProgressBar instance);
		public delegate void XamlApplyHandler1(global::Umbrella.View.Controls.PathControl instance);
		public delegate void XamlApplyHandler2(global::Umbrella.View.Legacy.Controls.ImageEx instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.Button instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.MenuFlyoutItem instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.Controls.ProgressBar instance);
		public delegate void XamlApplyHandler7(global::Windows.UI.Xaml.Controls.StackPanel instance);
		public delegate void XamlApplyHandler8(global::Windows.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler9(global::Windows.UI.Xaml.Documents.Run instance);
		public delegate void XamlApplyHandler10(global::Windows.UI.Xaml.Shapes.Rectangle instance);
	}
}
