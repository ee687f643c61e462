// Stand-in for Android.Views.MotionEvent and touch listeners: a touch the host hands to a view through
// DispatchTouchEvent reaches the view's touch listener.
using Android.Runtime;

namespace Android.Views
{
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	public sealed class MotionEvent : Java.Lang.Object
	{
		MotionEvent(MotionEventActions action, float x, float y)
		{
			Action = action;
			RawX = x;
			RawY = y;
		}

		/// <summary>
		/// downTime, eventTime and metaState are ignored here, unlike Android, which keeps them on
		/// the event.
		/// </summary>
		public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
			=> new MotionEvent(action, x, y);

		public MotionEventActions Action { get; }

		public float RawX { get; }

		public float RawY { get; }
	}

	public partial class View
	{
		IOnTouchListener _touchListener;

		public interface IOnTouchListener : IJavaObject
		{
			bool OnTouch(View v, MotionEvent e);
		}

		public void SetOnTouchListener(IOnTouchListener l) => _touchListener = l;

		public virtual bool DispatchTouchEvent(MotionEvent e) => (_touchListener?.OnTouch(this, e) ?? false) || OnTouchEvent(e);

		public virtual bool OnTouchEvent(MotionEvent e) => false;

		public float GetY() => Top + TranslationY;
	}
}
