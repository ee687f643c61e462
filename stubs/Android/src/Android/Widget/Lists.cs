// Stand-in for the Android list, progress and search widgets the UI elements stand on (AdapterView, AbsListView,
// ListView, GridView, ProgressBar, AbsSeekBar, SeekBar, SearchView, FrameLayout, RadioButton): nothing is drawn;
// the properties the app's binding metadata reads and writes keep their values.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	public enum StretchMode
	{
		NoStretch = 0,
		StretchSpacing = 1,
		StretchColumnWidth = 2,
		StretchSpacingUniform = 3,
	}

	public abstract class CursorAdapter : Java.Lang.Object
	{
	}

	public abstract class AdapterView : Android.Views.ViewGroup
	{
		public AdapterView(Context context)
			: base(context)
		{
		}

		protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public interface IOnItemClickListener : IJavaObject
		{
		}

		public interface IOnItemLongClickListener : IJavaObject
		{
		}

		public interface IOnItemSelectedListener : IJavaObject
		{
		}

		/// <summary>
		/// Count, FirstVisiblePosition and LastVisiblePosition have no setter and always read 0
		/// here, where Android's AdapterView reports the adapter's item count and the visible
		/// range.
		/// </summary>
		public int Count { get; }
		public Android.Views.View EmptyView { get; set; }
		public int FirstVisiblePosition { get; }
		public int LastVisiblePosition { get; }
		public Android.Widget.AdapterView.IOnItemClickListener OnItemClickListener { get; set; }
		public Android.Widget.AdapterView.IOnItemLongClickListener OnItemLongClickListener { get; set; }
		public Android.Widget.AdapterView.IOnItemSelectedListener OnItemSelectedListener { get; set; }
		public Java.Lang.Object SelectedItem { get; }
		/// <summary>
		/// These have no setter and read 0 here, where Android gives INVALID_POSITION (-1) and
		/// INVALID_ROW_ID when nothing is selected.
		/// </summary>
		public long SelectedItemId { get; }
		public int SelectedItemPosition { get; }
		public Android.Views.View SelectedView { get; }
	}

	public abstract class AbsListView : AdapterView
	{
		public AbsListView(Context context)
			: base(context)
		{
		}

		protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}

	public class ListView : AbsListView
	{
		public ListView(Context context)
			: base(context)
		{
		}

		protected ListView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public Android.Graphics.Drawables.Drawable Divider { get; set; }
		public int DividerHeight { get; set; }
		public int FooterViewsCount { get; }
		public int HeaderViewsCount { get; }
		public bool ItemsCanFocus { get; set; }
		public int MaxScrollAmount { get; }
		public Android.Graphics.Drawables.Drawable OverscrollFooter { get; set; }
		public Android.Graphics.Drawables.Drawable OverscrollHeader { get; set; }
	}

	public class GridView : AbsListView
	{
		public GridView(Context context)
			: base(context)
		{
		}

		protected GridView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public int ColumnWidth { get; }
		public Android.Views.GravityFlags Gravity { get; }
		public int HorizontalSpacing { get; }
		public int NumColumns { get; set; }
		public int RequestedColumnWidth { get; }
		public int RequestedHorizontalSpacing { get; }
		public Android.Widget.StretchMode StretchMode { get; set; }
		public int VerticalSpacing { get; }
	}

	public class ProgressBar : Android.Views.View
	{
		public ProgressBar(Context context)
			: base(context)
		{
		}

		protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public bool Indeterminate { get; set; }
		public Android.Graphics.Drawables.Drawable IndeterminateDrawable { get; set; }
		public Android.Content.Res.ColorStateList IndeterminateTintList { get; set; }
		public Android.Graphics.PorterDuff.Mode IndeterminateTintMode { get; set; }
		public Android.Views.Animations.IInterpolator Interpolator { get; set; }
		public bool IsAnimating { get; }
		/// <summary>
		/// Max starts at 0 here, where Android's ProgressBar starts at 100. Progress is stored as
		/// given, without Android's clamping to the Min to Max range.
		/// </summary>
		public int Max { get; set; }
		public int Min { get; set; }
		public int Progress { get; set; }
		public Android.Content.Res.ColorStateList ProgressBackgroundTintList { get; set; }
		public Android.Graphics.PorterDuff.Mode ProgressBackgroundTintMode { get; set; }
		public Android.Graphics.Drawables.Drawable ProgressDrawable { get; set; }
		public Android.Content.Res.ColorStateList ProgressTintList { get; set; }
		public Android.Graphics.PorterDuff.Mode ProgressTintMode { get; set; }
		public int SecondaryProgress { get; set; }
		public Android.Content.Res.ColorStateList SecondaryProgressTintList { get; set; }
		public Android.Graphics.PorterDuff.Mode SecondaryProgressTintMode { get; set; }
	}

	public abstract class AbsSeekBar : ProgressBar
	{
		public AbsSeekBar(Context context)
			: base(context)
		{
		}

		protected AbsSeekBar(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public int KeyProgressIncrement { get; set; }
		public bool SplitTrack { get; set; }
		public Android.Graphics.Drawables.Drawable Thumb { get; }
		public int ThumbOffset { get; set; }
		public Android.Content.Res.ColorStateList ThumbTintList { get; set; }
		public Android.Graphics.PorterDuff.Mode ThumbTintMode { get; set; }
		public Android.Graphics.Drawables.Drawable TickMark { get; set; }
		public Android.Content.Res.ColorStateList TickMarkTintList { get; set; }
		public Android.Graphics.PorterDuff.Mode TickMarkTintMode { get; set; }
	}

	public class SeekBar : AbsSeekBar
	{
		public SeekBar(Context context)
			: base(context)
		{
		}

		protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}

	public class SearchView : Android.Views.ViewGroup
	{
		public SearchView(Context context)
			: base(context)
		{
		}

		protected SearchView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public bool Iconified { get; set; }
		public Android.Views.InputMethods.ImeAction ImeOptions { get; }
		public Android.Text.InputTypes InputType { get; }
		public bool IsIconfiedByDefault { get; }
		public int MaxWidth { get; }
		/// <summary>
		/// Query has no setter and is always null here, where Android returns the text in the
		/// search field.
		/// </summary>
		public string Query { get; }
		public Java.Lang.ICharSequence QueryFormatted { get; }
		public string QueryHint { get; }
		public Java.Lang.ICharSequence QueryHintFormatted { get; }
		public bool QueryRefinementEnabled { get; set; }
		public bool SubmitButtonEnabled { get; set; }
		public Android.Widget.CursorAdapter SuggestionsAdapter { get; set; }
	}

	public class FrameLayout : Android.Views.ViewGroup
	{
		public FrameLayout(Context context)
			: base(context)
		{
		}

		protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// This is always false here and is not tied to MeasureAllChildren, where Android's getter
		/// returns the MeasureAllChildren value.
		/// </summary>
		public bool ConsiderGoneChildrenWhenMeasuring { get; }
		public bool MeasureAllChildren { get; set; }
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton(Context context)
			: base(context)
		{
		}

		protected RadioButton(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
