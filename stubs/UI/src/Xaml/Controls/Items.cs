// Stand-in for the UI platform's item controls (Windows.UI.Xaml.Controls): an ItemsControl makes one container per
// item of its ItemsSource (or Items), shown through the ItemTemplate with the item as DataContext, in the panel of its
// ItemsPanel (inside the template's ItemsPresenter when there is one), and follows the source's collection changes.
// A list view selects, raises ItemClick and runs its Command with the item when one of its items is tapped. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media.Animation;

namespace Windows.UI.Xaml.Controls
{
	/// <summary>
	/// Item controls that rebuild from scratch. Changes to ItemsSource, the item template or
	/// selector, the container style or selector, ItemsPanel or DisplayMemberPath, a collection
	/// change in a source that raises change events, and a new template all lead to Refresh.
	/// Refresh clears every container and makes a fresh one for each current item, so container i
	/// always belongs to item i. Selector and ListViewBase depend on that index match when they map
	/// a tapped container back to its item, and when they keep SelectedItem, SelectedIndex and each
	/// container's IsSelected in step.
	/// </summary>
	public class ItemCollection : ObservableCollection<object>
	{
	}

	public partial class ItemsControl : Control
	{
		private static DependencyProperty Reg<T>(string name, object defaultValue = null)
			=> DependencyProperty.Register(name, typeof(T), typeof(ItemsControl),
				new FrameworkPropertyMetadata(defaultValue ?? default(T), (s, e) => ((ItemsControl)s).OnItemsPropertyChanged(e)));

		public static readonly DependencyProperty ItemsSourceProperty = Reg<object>("ItemsSource");
		public static readonly DependencyProperty ItemTemplateProperty = Reg<DataTemplate>("ItemTemplate");
		public static readonly DependencyProperty ItemTemplateSelectorProperty = Reg<DataTemplateSelector>("ItemTemplateSelector");
		public static readonly DependencyProperty ItemsPanelProperty = Reg<ItemsPanelTemplate>("ItemsPanel");
		public static readonly DependencyProperty ItemContainerStyleProperty = Reg<Style>("ItemContainerStyle");
		public static readonly DependencyProperty ItemContainerStyleSelectorProperty = Reg<StyleSelector>("ItemContainerStyleSelector");
		public static readonly DependencyProperty ItemContainerTransitionsProperty = DependencyProperty.Register(
			"ItemContainerTransitions", typeof(TransitionCollection), typeof(ItemsControl), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty DisplayMemberPathProperty = Reg<string>("DisplayMemberPath");

		private INotifyCollectionChanged _observedSource;
		private Panel _itemsPanelRoot;
		private readonly List<DependencyObject> _containers = new List<DependencyObject>();

		public ItemsControl()
		{
			// Items is a separate collection here, and its changes are ignored while ItemsSource
			// is set. On the platform, Items reflects the ItemsSource once one is set.
			Items.CollectionChanged += (s, e) => { if (ItemsSource == null) Refresh(); };
		}

		public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
		public DataTemplateSelector ItemTemplateSelector { get => (DataTemplateSelector)GetValue(ItemTemplateSelectorProperty); set => SetValue(ItemTemplateSelectorProperty, value); }
		public ItemsPanelTemplate ItemsPanel { get => (ItemsPanelTemplate)GetValue(ItemsPanelProperty); set => SetValue(ItemsPanelProperty, value); }
		public Style ItemContainerStyle { get => (Style)GetValue(ItemContainerStyleProperty); set => SetValue(ItemContainerStyleProperty, value); }
		public StyleSelector ItemContainerStyleSelector { get => (StyleSelector)GetValue(ItemContainerStyleSelectorProperty); set => SetValue(ItemContainerStyleSelectorProperty, value); }
		public TransitionCollection ItemContainerTransitions { get => (TransitionCollection)GetValue(ItemContainerTransitionsProperty); set => SetValue(ItemContainerTransitionsProperty, value); }
		public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty); set => SetValue(DisplayMemberPathProperty, value); }

		/// <summary>Items declared on the control; used when no ItemsSource is set.</summary>
		public ItemCollection Items { get; } = new ItemCollection();

		/// <summary>The items shown: the ItemsSource's, else the Items.</summary>
		internal IList<object> CurrentItems => ItemsSource is IEnumerable source ? source.Cast<object>().ToList() : Items.ToList();

		internal IReadOnlyList<DependencyObject> Containers => _containers;

		internal object ItemFromContainer(DependencyObject container)
		{
			var index = _containers.IndexOf(container);
			var items = CurrentItems;
			return index >= 0 && index < items.Count ? items[index] : null;
		}

		private void OnItemsPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			if (e.Property == ItemsSourceProperty)
			{
				if (_observedSource != null)
				{
					_observedSource.CollectionChanged -= OnSourceCollectionChanged;
				}
				_observedSource = e.NewValue as INotifyCollectionChanged;
				if (_observedSource != null)
				{
					_observedSource.CollectionChanged += OnSourceCollectionChanged;
				}
			}
			if (e.Property == ItemsPanelProperty && _itemsPanelRoot != null)
			{
				(_itemsPanelRoot.Parent as UIElement)?.RemoveChild(_itemsPanelRoot);
				_itemsPanelRoot = null;
			}
			Refresh();
			if (e.Property == ItemsSourceProperty)
			{
				OnItemsSourceChanged(e);
			}
		}

		protected virtual void OnItemsSourceChanged(DependencyPropertyChangedEventArgs e) { }

		private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			if (_itemsPanelRoot != null)
			{
				(_itemsPanelRoot.Parent as UIElement)?.RemoveChild(_itemsPanelRoot);
				_itemsPanelRoot = null;
			}
			Refresh();
		}

		/// <summary>Makes the panel (in the template's ItemsPresenter, or as the control's own child) and one container per item.</summary>
		private void Refresh()
		{
			if (_itemsPanelRoot == null)
			{
				_itemsPanelRoot = ItemsPanel?.LoadContent() as Panel ?? new StackPanel();
				var host = (TemplateRoot != null ? FindPresenter(TemplateRoot) : null) ?? (UIElement)this;
				host.AddChild(_itemsPanelRoot);
			}
			// Unlike the platform, which adds or removes only the containers a change touches and
			// reuses containers as items scroll, this rebuilds every container on any change.
			_containers.Clear();
			_itemsPanelRoot.Children.Clear();
			foreach (var item in CurrentItems)
			{
				var container = item is UIElement own ? own : GetContainerForItemOverride();
				PrepareContainerForItemOverride(container, item);
				_containers.Add(container);
				_itemsPanelRoot.Children.Add((UIElement)container);
			}
		}

		private static ItemsPresenter FindPresenter(UIElement element)
		{
			if (element is ItemsPresenter presenter)
			{
				return presenter;
			}
			return element.VisualChildren.Select(FindPresenter).FirstOrDefault(p => p != null);
		}

		protected virtual DependencyObject GetContainerForItemOverride() => new ContentPresenter();

		/// <summary>The container shows the item through the item template, with the item as its DataContext.</summary>
		protected virtual void PrepareContainerForItemOverride(DependencyObject element, object item)
		{
			if (ReferenceEquals(element, item))
			{
				return;
			}
			var style = ItemContainerStyle ?? ItemContainerStyleSelector?.SelectStyle(item, element);
			if (style != null && element is FrameworkElement styled)
			{
				styled.Style = style;
			}
			// This reads only a single property name by reflection. A dotted path finds no
			// property and shows null content here, while the platform follows property paths.
			var shown = DisplayMemberPath is string path && path.Length > 0 && item != null
				? item.GetType().GetProperty(path)?.GetValue(item)
				: item;
			var template = ItemTemplate ?? ItemTemplateSelector?.SelectTemplate(item, element);
			if (element is ContentControl control)
			{
				control.DataContext = item;
				control.ContentTemplate = template;
				control.Content = shown;
			}
			else if (element is ContentPresenter presenter)
			{
				presenter.DataContext = item;
				presenter.ContentTemplate = template;
				presenter.Content = shown;
			}
		}

		internal static ItemsControl ItemsControlFromItemContainer(DependencyObject container)
		{
			for (var current = (container as Android.Views.View)?.Parent; current != null; current = (current as Android.Views.View)?.Parent)
			{
				if (current is ItemsControl owner)
				{
					return owner;
				}
			}
			return null;
		}
	}

	/// <summary>Where a templated ItemsControl puts its items panel.</summary>
	public partial class ItemsPresenter : FrameworkElement
	{
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(Thickness), typeof(ItemsPresenter), new FrameworkPropertyMetadata(default(Thickness)));
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(ItemsPresenter), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(ItemsPresenter), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty FooterProperty = DependencyProperty.Register("Footer", typeof(object), typeof(ItemsPresenter), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty FooterTemplateProperty = DependencyProperty.Register("FooterTemplate", typeof(DataTemplate), typeof(ItemsPresenter), new FrameworkPropertyMetadata(null));

		public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
		public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
		public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
		public object Footer { get => GetValue(FooterProperty); set => SetValue(FooterProperty, value); }
		public DataTemplate FooterTemplate { get => (DataTemplate)GetValue(FooterTemplateProperty); set => SetValue(FooterTemplateProperty, value); }
	}

	public partial class ItemsStackPanel : Panel
	{
		public Orientation Orientation { get; set; }
		public bool AreStickyGroupHeadersEnabled { get; set; }
		public double CacheLength { get; set; }
	}

	public class GroupStyle
	{
		public DataTemplate HeaderTemplate { get; set; }
		public bool HidesIfEmpty { get; set; }
	}

	public enum ListViewSelectionMode { None = 0, Single = 1, Multiple = 2, Extended = 3 }

	public class ItemClickEventArgs : RoutedEventArgs
	{
		public ItemClickEventArgs() : base(null) { }
		public object ClickedItem { get; internal set; }
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	/// <summary>A list: a tap on an item raises ItemClick and runs the Command with the item (when enabled), and selects it unless the selection mode is None.</summary>
	public partial class ListViewBase : Selector
	{
		public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(ListViewSelectionMode), typeof(ListViewBase), new FrameworkPropertyMetadata(ListViewSelectionMode.Single));
		public static readonly DependencyProperty IsItemClickEnabledProperty = DependencyProperty.Register("IsItemClickEnabled", typeof(bool), typeof(ListViewBase), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty IsSwipeEnabledProperty = DependencyProperty.Register("IsSwipeEnabled", typeof(bool), typeof(ListViewBase), new FrameworkPropertyMetadata(true));
		/// <summary>
		/// Header, Footer, their templates and GroupStyle are only stored here. A platform list
		/// shows its header before its items and its footer after them.
		/// </summary>
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(ListViewBase), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(ListViewBase), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty FooterProperty = DependencyProperty.Register("Footer", typeof(object), typeof(ListViewBase), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty FooterTemplateProperty = DependencyProperty.Register("FooterTemplate", typeof(DataTemplate), typeof(ListViewBase), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(ListViewBase), new FrameworkPropertyMetadata(null));

		public ListViewSelectionMode SelectionMode { get => (ListViewSelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
		public bool IsItemClickEnabled { get => (bool)GetValue(IsItemClickEnabledProperty); set => SetValue(IsItemClickEnabledProperty, value); }
		public bool IsSwipeEnabled { get => (bool)GetValue(IsSwipeEnabledProperty); set => SetValue(IsSwipeEnabledProperty, value); }
		public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
		public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
		public object Footer { get => GetValue(FooterProperty); set => SetValue(FooterProperty, value); }
		public DataTemplate FooterTemplate { get => (DataTemplate)GetValue(FooterTemplateProperty); set => SetValue(FooterTemplateProperty, value); }
		public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
		public IList<GroupStyle> GroupStyle { get; } = new List<GroupStyle>();

		public event ItemClickEventHandler ItemClick;

		internal override void OnItemTapped(SelectorItem container)
		{
			var item = ItemFromContainer(container);
			if (IsItemClickEnabled)
			{
				ItemClick?.Invoke(this, new ItemClickEventArgs { ClickedItem = item });
				if (Command?.CanExecute(item) == true)
				{
					Command.Execute(item);
				}
			}
			if (SelectionMode != ListViewSelectionMode.None)
			{
				SelectedItem = item;
			}
		}
	}

	public partial class ListView : ListViewBase
	{
		protected override DependencyObject GetContainerForItemOverride() => new ListViewItem();
	}

	public partial class GridView : ListViewBase
	{
		protected override DependencyObject GetContainerForItemOverride() => new GridViewItem();
	}

	public partial class ListViewItem : SelectorItem
	{
	}

	public partial class GridViewItem : SelectorItem
	{
	}

	public partial class ListViewHeaderItem : ContentControl
	{
	}

	public partial class FlipView : Selector
	{
		protected override DependencyObject GetContainerForItemOverride() => new FlipViewItem();
	}

	public partial class FlipViewItem : SelectorItem
	{
	}
}

namespace Windows.UI.Xaml.Controls.Primitives
{
	/// <summary>Items with one selected item, kept in step with SelectedIndex.</summary>
	public partial class Selector : ItemsControl
	{
		public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(Selector),
			new FrameworkPropertyMetadata(null, (s, e) => ((Selector)s).OnSelectedItemChanged(e.OldValue, e.NewValue)));
		public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(Selector),
			new FrameworkPropertyMetadata(-1, (s, e) => ((Selector)s).OnSelectedIndexChanged((int)e.NewValue)));

		public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
		public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }

		private void OnSelectedItemChanged(object oldItem, object newItem)
		{
			var index = CurrentItems.IndexOf(newItem);
			if (SelectedIndex != index)
			{
				SelectedIndex = index;
			}
			for (var i = 0; i < Containers.Count; i++)
			{
				if (Containers[i] is SelectorItem container)
				{
					container.IsSelected = i == index;
				}
			}
		}

		private void OnSelectedIndexChanged(int index)
		{
			var items = CurrentItems;
			var item = index >= 0 && index < items.Count ? items[index] : null;
			if (!Equals(SelectedItem, item))
			{
				SelectedItem = item;
			}
		}

		internal virtual void OnItemTapped(SelectorItem container) => SelectedItem = ItemFromContainer(container);
	}

	/// <summary>An item's container in a list; a tap on it goes to its list.</summary>
	public partial class SelectorItem : ContentControl
	{
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(SelectorItem), new FrameworkPropertyMetadata(false));

		public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }

		/// <summary>What a tap on the item does.</summary>
		public void PerformClick() => (ItemsControl.ItemsControlFromItemContainer(this) as Selector)?.OnItemTapped(this);
	}
}
