// Stand-in for Android.Views.ContextThemeWrapper and Window: an activity's context and its window, whose decor view
// keeps the system UI flags set on it.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	public class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper(Context @base)
			: base(@base)
		{
		}

		protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}

	[Flags]
	public enum StatusBarVisibility
	{
		Visible = 0,
		Hidden = 1,
	}

	/// <summary>The system UI flags a view sets through <see cref="View.SystemUiVisibility"/>.</summary>
	[Flags]
	public enum SystemUiFlags
	{
		Visible = 0,
		HideNavigation = 2,
		Fullscreen = 4,
		ImmersiveSticky = 4096,
	}

	public class Window : Java.Lang.Object
	{
		public View DecorView { get; } = new ViewGroup(null);
	}

	public partial class View
	{
		public StatusBarVisibility SystemUiVisibility { get; set; }
	}
}
