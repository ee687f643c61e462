using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Umbrella.View.Extensions
{
	/// <summary>
	/// Attached to a list: hands the (grouped) collection set here to the list as its items source, so that a list inside a
	/// template takes the items of the control that holds it.
	/// </summary>
	public static class GroupedCollectionBehavior
	{
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.RegisterAttached(
			"ItemsSource", typeof(object), typeof(GroupedCollectionBehavior), new FrameworkPropertyMetadata(null, OnItemsSourceChanged));

		public static object GetItemsSource(DependencyObject obj) => obj.GetValue(ItemsSourceProperty);

		public static void SetItemsSource(DependencyObject obj, object value) => obj.SetValue(ItemsSourceProperty, value);

		private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d is ItemsControl items)
			{
				items.ItemsSource = e.NewValue;
			}
		}
	}
}
