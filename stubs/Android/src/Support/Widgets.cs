// Stand-in for the support library widgets the app's views use: SwitchCompat and ViewPager. Nothing is drawn; they
// keep the values set on them.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
	public class SwitchCompat : Android.Widget.CompoundButton
	{
		public SwitchCompat(Context context)
			: base(context)
		{
		}

		protected SwitchCompat(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public bool ShowText { get; set; }
		public bool SplitTrack { get; set; }
		public int SwitchMinWidth { get; set; }
		public int SwitchPadding { get; set; }
		public int ThumbTextPadding { get; set; }

		public string TextOff { get => TextOffFormatted?.ToString(); set => TextOffFormatted = value == null ? null : new Java.Lang.String(value); }
		public string TextOn { get => TextOnFormatted?.ToString(); set => TextOnFormatted = value == null ? null : new Java.Lang.String(value); }
		public Java.Lang.ICharSequence TextOffFormatted { get; set; }
		public Java.Lang.ICharSequence TextOnFormatted { get; set; }

		public Android.Graphics.Drawables.Drawable ThumbDrawable { get; set; }
		public Android.Content.Res.ColorStateList ThumbTintList { get; set; }
		public Android.Graphics.PorterDuff.Mode ThumbTintMode { get; set; }
		public Android.Graphics.Drawables.Drawable TrackDrawable { get; set; }
		public Android.Content.Res.ColorStateList TrackTintList { get; set; }
		public Android.Graphics.PorterDuff.Mode TrackTintMode { get; set; }
	}
}

namespace Android.Support.V4.View
{
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public virtual int Count { get; }
	}

	public class ViewPager : Android.Views.ViewGroup
	{
		public ViewPager(Context context)
			: base(context)
		{
		}

		protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public PagerAdapter Adapter { get; set; }
		public int CurrentItem { get; set; }
		public bool IsFakeDragging => false;
		public int OffscreenPageLimit { get; set; } = 1;
		public int PageMargin { get; set; }
	}
}
