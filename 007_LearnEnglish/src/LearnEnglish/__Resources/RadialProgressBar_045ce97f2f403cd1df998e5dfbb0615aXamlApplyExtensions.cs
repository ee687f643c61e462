/*
 * Four apply-and-return extension overloads for the geometry and layout objects of this resource:
 * ArcSegment, PathFigure, the Path shape and a Grid. Each invokes its delegate on the receiver and
 * returns it, so nested geometry can be set up inline while it is being built.
 */
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Apply-and-return overloads for the elements of this resource: each runs the handler on the new element, then returns it.
	/// </summary>
	internal static class RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions
	{
		/// <summary>
		/// ArcSegment and PathFigure are geometry parts rather than elements, yet they follow the
		/// same order: handler first, then the same reference back.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.ArcSegment RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(this global::Windows.UI.Xaml.Media.ArcSegment instance, global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Media.PathFigure RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(this global::Windows.UI.Xaml.Media.PathFigure instance, global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Windows.UI.Xaml.Shapes.Path RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(this global::Windows.UI.Xaml.Shapes.Path instance, global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// If the handler throws, the Grid is not returned and the exception reaches the caller
		/// unchanged.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.Grid RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(this global::Windows.UI.Xaml.Controls.Grid instance, global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		/// <summary>
		/// One delegate type per overload keeps a lambda's parameter typed as the exact class, with
		/// no cast needed.
		/// </summary>
		public delegate void XamlApplyHandler0(global::Windows.UI.Xaml.Media.ArcSegment instance);
		public delegate void XamlApplyHandler1(global::Windows.UI.Xaml.Media.PathFigure instance);
		public delegate void XamlApplyHandler3(global::Windows.UI.Xaml.Shapes.Path instance);
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.Grid instance);
	}
}
