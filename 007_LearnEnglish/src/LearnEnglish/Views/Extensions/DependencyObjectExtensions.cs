/*
 * Visual-tree search helpers built on VisualTreeHelper, for finding the nearest element of a given
 * type below or above a DependencyObject.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace LearnEnglish.Views.Extensions
{
	public static class DependencyObjectExtensions
	{

		/// <summary>
		/// This is a depth-first, pre-order search. Each child is tested, then its whole subtree is
		/// searched before the next sibling. The first hit wins, and null is returned when nothing
		/// matches.
		/// </summary>
		public static T FindVisualChild<T>(this DependencyObject obj)
			where T : DependencyObject
		{
			var count = VisualTreeHelper.GetChildrenCount(obj);
			for (var i = 0; i < count; i++)
			{
				var child = VisualTreeHelper.GetChild(obj, i);
				if (child is T)
				{
					return (T)child;
				}

				var childItem = child.FindVisualChild<T>();
				if (childItem != null)
				{
					return childItem;
				}
			}

			return default(T);
		}

		/// <summary>
		/// Walks up through the parents and does not test obj itself. It returns the nearest
		/// ancestor of type T, or null once the root is passed.
		/// </summary>
		public static T FindAncestor<T>(this DependencyObject obj)
			where T : DependencyObject
		{
			var p = VisualTreeHelper.GetParent(obj);
			if (p == null)
			{
				return default(T);
			}
			else if (p is T)
			{
				return (T)p;
			}

			return p.FindAncestor<T>();
		}
	}
}
