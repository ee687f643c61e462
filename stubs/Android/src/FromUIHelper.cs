// Stand-in for the Android device: members of the view stand-in that the UI stand-in's callers need (measure pass,
// enabled and focus flags, position on screen, property animator, integer point). Added by the UI helper. Nothing is drawn; an animator sets its
// end values at once.
namespace Android.Views
{
	public enum DescendantFocusability
	{
		BeforeDescendants = 131072,
		AfterDescendants = 262144,
		BlockDescendants = 393216,
	}

	public partial class View
	{
		public int MeasuredWidth { get; private set; }

		public int MeasuredHeight { get; private set; }

		public bool FocusableInTouchMode { get; set; }

		public virtual bool Enabled { get; set; } = true;

		/// <summary>Takes the size the measure specs offer (their low 30 bits).</summary>
		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
			=> SetMeasuredDimension(widthMeasureSpec & 0x3FFFFFFF, heightMeasureSpec & 0x3FFFFFFF);

		protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		/// <summary>The view's position: its offsets added up through its parents.</summary>
		public void GetLocationOnScreen(int[] location)
		{
			float x = 0, y = 0;
			for (var view = this; view != null; view = view.Parent as View)
			{
				x += view.Left + view.TranslationX;
				y += view.Top + view.TranslationY;
			}
			location[0] = (int)x;
			location[1] = (int)y;
		}

		public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);
	}

	public partial class ViewGroup
	{
		public DescendantFocusability DescendantFocusability { get; set; } = DescendantFocusability.BeforeDescendants;
	}

	public class ViewPropertyAnimator : Java.Lang.Object
	{
		private readonly View _view;

		internal ViewPropertyAnimator(View view) { _view = view; }

		public ViewPropertyAnimator TranslationY(float value)
		{
			_view.TranslationY = value;
			return this;
		}

		public ViewPropertyAnimator SetDuration(long duration) => this;
	}
}

namespace Android.Graphics
{
	public class Point : Java.Lang.Object
	{
		public int X;
		public int Y;

		public Point() { }

		public Point(int x, int y)
		{
			X = x;
			Y = y;
		}
	}
}
