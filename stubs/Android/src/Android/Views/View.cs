// Stand-in for Android.Views.View and ViewGroup: the native view tree the UI elements stand on. Nothing is drawn;
// a view keeps its context, parent, children, position and the values set on it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	public interface IViewParent : IJavaObject
	{
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public partial class View : Java.Lang.Object
	{
		Context _context;

		public View(Context context)
		{
			_context = context;
		}

		protected View(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public Context Context => _context ?? Android.App.Application.Context;

		public IViewParent Parent { get; internal set; }

		public virtual int Id { get; set; }

		public virtual ViewStates Visibility { get; set; }

		public virtual float Alpha { get; set; } = 1f;

		public virtual float TranslationX { get; set; }

		public virtual float TranslationY { get; set; }

		public virtual void SetX(float x) => TranslationX = x - Left;

		public virtual void SetY(float y) => TranslationY = y - Top;

		public virtual void SetZ(float z) => Z = z;

		public float Z { get; private set; }

		public int Left { get; private set; }

		public int Top { get; private set; }

		public int Right { get; private set; }

		public int Bottom { get; private set; }

		public int Width => Right - Left;

		public int Height => Bottom - Top;

		/// <summary>
		/// Only climbs to the parents here; no measure or layout pass follows, so Left, Top, Right
		/// and Bottom change only through Layout.
		/// </summary>
		public virtual void RequestLayout()
		{
			(Parent as View)?.RequestLayout();
		}

		public virtual void Invalidate()
		{
		}

		/// <summary>
		/// Only stores the bounds; Android also calls onLayout and the size-change callbacks.
		/// </summary>
		public void Layout(int l, int t, int r, int b)
		{
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
		}

		/// <summary>Runs the action on the main looper, as Android runs posted work on the UI thread.</summary>
		public bool Post(Action action) => new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(action);
	}

	public partial class ViewGroup : View, IViewParent
	{
		readonly List<View> _children = new List<View>();

		public ViewGroup(Context context)
			: base(context)
		{
		}

		protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public int ChildCount => _children.Count;

		public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

		public int IndexOfChild(View child) => _children.IndexOf(child);

		public virtual void AddView(View child) => AddView(child, -1);

		public virtual void AddView(View child, int index)
		{
			if (child == null)
			{
				throw new ArgumentNullException(nameof(child));
			}
			if (child.Parent != null)
			{
				throw new InvalidOperationException("The specified child already has a parent. You must call RemoveView() on the child's parent first.");
			}
			// An index past the end appends here; Android throws for one above ChildCount.
			if (index < 0 || index > _children.Count)
			{
				index = _children.Count;
			}
			_children.Insert(index, child);
			child.Parent = this;
			OnViewAdded(child);
			RequestLayout();
		}

		public virtual void RemoveView(View view)
		{
			var index = _children.IndexOf(view);
			if (index >= 0)
			{
				RemoveViewAt(index);
			}
		}

		public virtual void RemoveViewAt(int index)
		{
			var child = _children[index];
			_children.RemoveAt(index);
			child.Parent = null;
			OnViewRemoved(child);
			RequestLayout();
		}

		public virtual void RemoveAllViews()
		{
			while (_children.Count > 0)
			{
				RemoveViewAt(_children.Count - 1);
			}
		}

		public virtual void OnViewAdded(View child)
		{
		}

		public virtual void OnViewRemoved(View child)
		{
		}
	}
}
