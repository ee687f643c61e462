/*
 * Chaining overloads for the elements of the DragDropListView resource: an ordering-item colour
 * converter, a PathControl icon, grids, text blocks and ellipses. Each overload runs its handler
 * once on the element it is given and returns that element, so setup code can sit inside the
 * expression that builds the item tree. The five delegate types below pair one-to-one with the
 * five overloads.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions
	{
		/// <summary>
		/// The converter goes through the same apply step as the visual elements, so a handler can
		/// set its properties before the caller stores or uses it.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.OrderingItemToColorConverter DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(this global::LearnEnglish.Views.Converters.OrderingItemToColorConverter instance, global::LearnEnglish.DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Whatever the handler sets on the PathControl, such as Data, Stretch or AnimationStopped,
		/// is already set when the caller receives the icon back.
		/// </summary>
		public static global::Umbrella.View.Controls.PathControl DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(this global::Umbrella.View.Controls.PathControl instance, global::LearnEnglish.DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Shapes.Ellipse DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(this global::Windows.UI.Xaml.Shapes.Ellipse instance, global::LearnEnglish.DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler0(global::LearnEnglish.Views.Converters.OrderingItemToColorConverter instance);
		public delegate void XamlApplyHandler1(global::Umbrella.View.Controls.PathControl instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Shapes.Ellipse instance);
	}
}
