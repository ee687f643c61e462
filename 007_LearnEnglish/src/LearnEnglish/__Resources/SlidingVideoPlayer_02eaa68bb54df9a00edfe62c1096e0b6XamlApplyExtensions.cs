/*
 * Thirteen apply-and-return extension overloads covering the building blocks of this resource: a
 * PathControl, Border, Grid and StackPanel, a Button, an Image, a ProgressRing, a Slider, a
 * TextBlock with a Run, a DoubleAnimation and the visual state objects. Each takes a delegate
 * typed for exactly its receiver, calls it once with that receiver and returns the same reference.
 * A caller can therefore build an object, set it up in a lambda and keep using it in the same
 * expression. Calls share no state and need no order among themselves.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions
	{
		/// <summary>
		/// PathControl is the only type here from outside Windows.UI.Xaml, and it gets the same
		/// treatment as the platform types.
		/// </summary>
		public static global::Umbrella.View.Controls.PathControl SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Umbrella.View.Controls.PathControl instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			// A handler that throws stops the method before the return, and a null handler throws
			// NullReferenceException here.
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Border SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// There is no ContentControl overload in this class, so a Button receiver has a single
		/// candidate, while a Button held as ContentControl matches none of these overloads.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.Button SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.Controls.Button instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Image SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.Controls.Image instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.ProgressRing SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.Controls.ProgressRing instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// The Slider overload only runs the handler. Whatever value or range the handler sets is
		/// already on the Slider when it is returned, as with every overload here.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.Slider SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.Controls.Slider instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.StackPanel SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.Controls.StackPanel instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Run is a text element, not a control, yet it has its own overload and delegate, so a
		/// handler sees the Run's members directly.
		/// </summary>
		public static global::Windows.UI.Xaml.Documents.Run SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.Documents.Run instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler9 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// The handler runs once, at this call, not when the animation later plays.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.Animation.DoubleAnimation SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// These overloads neither attach nor activate a state; whatever the handler does is all
		/// that happens.
		/// </summary>
		public static global::Windows.UI.Xaml.VisualState SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler11 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualStateGroup SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6XamlApplyExtensions.XamlApplyHandler12 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// There is one delegate per overload, numbered 0 to 12 in the same order as the overloads.
		/// A lambda converts to the delegate of whichever overload the receiver's type selects.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Umbrella.View.Controls.PathControl instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Controls.Button instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Controls.Image instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.ProgressRing instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.Controls.Slider instance);
		public delegate void XamlApplyHandler7(global::Windows.UI.Xaml.Controls.StackPanel instance);
		public delegate void XamlApplyHandler8(global::Windows.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler9(global::Windows.UI.Xaml.Documents.Run instance);
		public delegate void XamlApplyHandler10(global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance);
		public delegate void XamlApplyHandler11(global::Windows.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler12(global::Windows.UI.Xaml.VisualStateGroup instance);
	}
}
