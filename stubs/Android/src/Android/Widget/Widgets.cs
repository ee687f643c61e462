// Stand-in for the Android widgets the app's own views derive from (TextView, Button) and the attribute set a view is
// inflated with. Nothing is drawn; a text view keeps its text.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject
	{
	}
}

namespace Android.Widget
{
	public class TextView : Android.Views.View
	{
		public TextView(Context context)
			: base(context)
		{
		}

		/// <summary>
		/// The attribute set is ignored, so a layout's attributes such as its text are not applied
		/// as Android's TextView would apply them; Text also starts as null, not empty.
		/// </summary>
		public TextView(Context context, IAttributeSet attrs)
			: base(context)
		{
		}

		protected TextView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual string Text { get; set; }
	}

	public class Button : TextView
	{
		public Button(Context context)
			: base(context)
		{
		}

		public Button(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
		}

		protected Button(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}

namespace Android.Widget
{
	public class CompoundButton : Button
	{
		public CompoundButton(Context context)
			: base(context)
		{
		}

		protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual bool Checked { get; set; }
	}

	public class ToggleButton : CompoundButton
	{
		public ToggleButton(Context context)
			: base(context)
		{
		}

		protected ToggleButton(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public string TextOff { get => TextOffFormatted?.ToString(); set => TextOffFormatted = value == null ? null : new Java.Lang.String(value); }

		public string TextOn { get => TextOnFormatted?.ToString(); set => TextOnFormatted = value == null ? null : new Java.Lang.String(value); }

		public Java.Lang.ICharSequence TextOffFormatted { get; set; }

		public Java.Lang.ICharSequence TextOnFormatted { get; set; }
	}
}
