/*
 * Nine extension overloads, one per element type in this resource. Each takes a single-argument
 * delegate of its own type, invokes it on the receiver and returns that same receiver. Because the
 * receiver comes back, a caller can create an object, configure it in the handler and still use
 * the whole call as an expression, such as a child or a property value. The receiver's static type
 * alone picks the overload, and no state is kept between calls.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions
	{
		/// <summary>
		/// The handler runs before the return, so whatever it sets is already on the object the
		/// caller gets back. A null receiver is passed to the handler unchecked and comes back as
		/// null. A null handler throws NullReferenceException at the invocation.
		/// </summary>
		public static global::Umbrella.View.Legacy.Controls.ImageEx ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply(this global::Umbrella.View.Legacy.Controls.ImageEx instance, global::LearnEnglish.ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			// No try block surrounds this call, so if the handler throws, the exception leaves the
			// method and the instance is not returned.
			handler(instance);
			return instance;
		}

		public static global::Umbrella.View.Lottie.Animation ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply(this global::Umbrella.View.Lottie.Animation instance, global::LearnEnglish.ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.ContentControl ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply(this global::Windows.UI.Xaml.Controls.ContentControl instance, global::LearnEnglish.ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.GroupStyle ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply(this global::Windows.UI.Xaml.Controls.GroupStyle instance, global::LearnEnglish.ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// ListView has its own overload and delegate, so a lambda written for a ListView reaches
		/// its members without a cast.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ListView ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply(this global::Windows.UI.Xaml.Controls.ListView instance, global::LearnEnglish.ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.StackPanel ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply(this global::Windows.UI.Xaml.Controls.StackPanel instance, global::LearnEnglish.ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Shapes.Rectangle ParallaxListView_2486a2797e66c718a319a48d267c8665_XamlApply(this global::Windows.UI.Xaml.Shapes.Rectangle instance, global::LearnEnglish.ParallaxListView_2486a2797e66c718a319a48d267c8665XamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Each delegate type belongs to exactly one overload. The method name carries the resource
		/// prefix, so these overloads never clash with the same-shaped ones of other resource
		/// classes, even when several of their namespaces are in scope.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Umbrella.View.Legacy.Controls.ImageEx instance);
		public delegate void XamlApplyHandler1(global::Umbrella.View.Lottie.Animation instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.ContentControl instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.GroupStyle instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.Controls.ListView instance);
		public delegate void XamlApplyHandler7(global::Windows.UI.Xaml.Controls.StackPanel instance);
		public delegate void XamlApplyHandler8(global::Windows.UI.Xaml.Shapes.Rectangle instance);
	}
}
