// Stand-in for the support library's fragments, SwipeRefreshLayout and AppCompatRadioButton, and the architecture
// components' lifecycle types they name: nothing is drawn; the properties the app's binding metadata uses keep values.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V4.Widget
{
	public class SwipeRefreshLayout : Android.Views.ViewGroup
	{
		public SwipeRefreshLayout(Context context)
			: base(context)
		{
		}

		protected SwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Always zero here, while the library works these out from the display density.
		/// </summary>
		public int ProgressCircleDiameter { get; }
		public int ProgressViewEndOffset { get; }
		public int ProgressViewStartOffset { get; }
		public bool Refreshing { get; set; }
	}
}

namespace Android.Support.V7.Widget
{
	public class AppCompatRadioButton : Android.Widget.RadioButton
	{
		public AppCompatRadioButton(Context context)
			: base(context)
		{
		}

		protected AppCompatRadioButton(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public Android.Content.Res.ColorStateList SupportButtonTintList { get; set; }
		public Android.Graphics.PorterDuff.Mode SupportButtonTintMode { get; set; }
	}
}

namespace Android.Support.V4.App
{
	public class FragmentActivity : Android.App.Activity
	{
		public FragmentActivity()
		{
		}

		protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}

	public abstract class FragmentManager : Java.Lang.Object
	{
	}

	public abstract class LoaderManager : Java.Lang.Object
	{
	}

	public class Fragment : Java.Lang.Object
	{
		public Fragment()
		{
		}

		protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The get-only properties below always give null, false or zero here, while the library
		/// reports the fragment's actual state.
		/// </summary>
		public Android.Support.V4.App.FragmentActivity Activity { get; }
		public bool AllowEnterTransitionOverlap { get; set; }
		public bool AllowReturnTransitionOverlap { get; set; }
		public Android.OS.Bundle Arguments { get; set; }
		public Android.Support.V4.App.FragmentManager ChildFragmentManager { get; }
		public Android.Content.Context Context { get; }
		public Java.Lang.Object EnterTransition { get; set; }
		public Java.Lang.Object ExitTransition { get; set; }
		public Android.Support.V4.App.FragmentManager FragmentManager { get; }
		public bool HasOptionsMenu { get; set; }
		public Java.Lang.Object Host { get; }
		public int Id { get; }
		public bool IsAdded { get; }
		public bool IsDetached { get; }
		public bool IsHidden { get; }
		public bool IsInLayout { get; }
		public bool IsMenuVisible { get; }
		public bool IsRemoving { get; }
		public bool IsResumed { get; }
		public bool IsStateSaved { get; }
		public bool IsVisible { get; }
		public Android.Views.LayoutInflater LayoutInflater { get; }
		public Android.Arch.Lifecycle.Lifecycle Lifecycle { get; }
		public Android.Support.V4.App.LoaderManager LoaderManager { get; }
		public Android.Support.V4.App.Fragment ParentFragment { get; }
		public Java.Lang.Object ReenterTransition { get; set; }
		public Android.Content.Res.Resources Resources { get; }
		public bool RetainInstance { get; set; }
		public Java.Lang.Object ReturnTransition { get; set; }
		public Java.Lang.Object SharedElementEnterTransition { get; set; }
		public Java.Lang.Object SharedElementReturnTransition { get; set; }
		public string Tag { get; }
		public Android.Support.V4.App.Fragment TargetFragment { get; }
		public int TargetRequestCode { get; }
		public bool UserVisibleHint { get; set; }
		public Android.Views.View View { get; }
		public Android.Arch.Lifecycle.ILifecycleOwner ViewLifecycleOwner { get; }
		public Android.Arch.Lifecycle.LiveData ViewLifecycleOwnerLiveData { get; }
		public Android.Arch.Lifecycle.ViewModelStore ViewModelStore { get; }
	}
}

namespace Android.Arch.Lifecycle
{
	public interface ILifecycleOwner : IJavaObject
	{
	}

	public abstract class Lifecycle : Java.Lang.Object
	{
	}

	public abstract class LiveData : Java.Lang.Object
	{
	}

	public class ViewModelStore : Java.Lang.Object
	{
	}
}
