/*
 * Chaining overloads for the elements of the DelayControl resource: content presenter, grid,
 * progress ring, stack panel, text block, double animation, visual state and visual state group.
 * Each overload takes an element and a handler of the matching delegate type, runs the handler on
 * that same element, then hands the element back, so setup can happen in the middle of the
 * expression that builds the tree. None of them keeps state, and each call runs its handler
 * exactly once.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions
	{
		/// <summary>
		/// DelayControl.OnApplyTemplate looks up the template child named PART_ContentPresenter and
		/// casts it with as. If no presenter carries that name, the cast yields null, ShowContent
		/// returns without setting anything and the content never appears.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.ContentPresenter DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(this global::Windows.UI.Xaml.Controls.ContentPresenter instance, global::LearnEnglish.DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.Grid DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.ProgressRing DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(this global::Windows.UI.Xaml.Controls.ProgressRing instance, global::LearnEnglish.DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.StackPanel DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(this global::Windows.UI.Xaml.Controls.StackPanel instance, global::LearnEnglish.DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Controls.TextBlock DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(this global::Windows.UI.Xaml.Controls.TextBlock instance, global::LearnEnglish.DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Media.Animation.DoubleAnimation DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(this global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance, global::LearnEnglish.DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// DelayControl switches states by the names Waiting and Ready through
		/// VisualStateManager.GoToState. GoToState reports false rather than throwing when no state
		/// of that name exists, so renaming a state here silently stops the switch.
		/// </summary>
		public static global::Windows.UI.Xaml.VisualState DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(this global::Windows.UI.Xaml.VisualState instance, global::LearnEnglish.DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.VisualStateGroup DelayControl_93e9914bc59fa66f49efe3aa39dad923_XamlApply(this global::Windows.UI.Xaml.VisualStateGroup instance, global::LearnEnglish.DelayControl_93e9914bc59fa66f49efe3aa39dad923XamlApplyExtensions.XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// There is one delegate per element kind, and a handler of one kind cannot be passed to
		/// another kind's overload, which keeps the choice of overload unambiguous.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Controls.ContentPresenter instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler2(global::Windows.UI.Xaml.Controls.ProgressRing instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Controls.StackPanel instance);
		public delegate void XamlApplyHandler4(global::Windows.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Media.Animation.DoubleAnimation instance);
		public delegate void XamlApplyHandler6(global::Windows.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler7(global::Windows.UI.Xaml.VisualStateGroup instance);
	}
}
