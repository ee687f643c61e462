/*
 * Gives the video player's layout parts a fluent way to be set up: border, rows, columns, buttons,
 * panels, text, slider, grid, progress ring, visual states and animation. Each overload passes its
 * receiver to a delegate typed for that element, runs it once, and returns the same reference. No
 * state is kept, so each call is independent of any other.
 */
namespace LearnEnglish
{
	/// <summary>
	/// The prefix on the method name separates these overloads from the same-typed ones in the
	/// sibling static classes of this namespace. That prevents ambiguous calls on Border, Grid or
	/// TextBlock receivers.
	/// </summary>
	internal static class VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions
	{
		public static global::Windows.UI.Xaml.Controls.Border VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.Controls.Border instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			// The handler runs synchronously, and only afterwards is the Border returned. A null
			// receiver is passed to the handler as null, and a null handler throws
			// NullReferenceException.
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.RowDefinition VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.Controls.RowDefinition instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Button VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.Controls.Button instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.StackPanel VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.Controls.StackPanel instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.ColumnDefinition VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.Controls.ColumnDefinition instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives a Slider. The handler runs once at the call, so it sets initial values and does
		/// not react to later value changes.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.Slider VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.Controls.Slider instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives a ProgressRing, configured in place and then returned.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ProgressRing VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.Controls.ProgressRing instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualState VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler9 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives a DoubleAnimation. The handler runs only when this call executes, not when the
		/// animation plays.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.Animation.DoubleAnimation VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Receives a VisualStateGroup. Its typed handler can reach the group's members directly,
		/// and the group is returned afterwards.
		/// </summary>
		public static global::Windows.UI.Xaml.VisualStateGroup VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75XamlApplyExtensions.XamlApplyHandler11 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// Each of these twelve delegates matches the overload with the same position. Each has a
		/// single parameter of that receiver's type and returns nothing, so all effects come from
		/// changing the passed element.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.RowDefinition instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Controls.Button instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.StackPanel instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Controls.ColumnDefinition instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.Controls.Slider instance);
		public delegate void XamlApplyHandler7(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler8(global::Windows.UI.Xaml.Controls.ProgressRing instance);
		public delegate void XamlApplyHandler9(global::Windows.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler10(global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance);
		public delegate void XamlApplyHandler11(global::Windows.UI.Xaml.VisualStateGroup instance);
	}
}
