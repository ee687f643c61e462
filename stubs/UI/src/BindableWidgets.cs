// Stand-in for the UI platform's bindable Android widgets and legacy lists (Uno.UI.Controls, Uno.UI.Controls.Legacy, Uno.UI):
// each wraps its Android view stand-in and keeps a dependency property store, so the generated binding metadata can
// read and write its values; the properties only hold what is set. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;

namespace Uno.UI.Controls
{
	public partial class BindableSwitchCompat
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;
		public static readonly DependencyProperty TextColorProperty = DependencyProperty.Register("TextColor", typeof(Windows.UI.Xaml.Media.Brush), typeof(BindableSwitchCompat), new PropertyMetadata(null));
		public static readonly DependencyProperty ThumbTintProperty = DependencyProperty.Register("ThumbTint", typeof(Windows.UI.Xaml.Media.Brush), typeof(BindableSwitchCompat), new PropertyMetadata(null));
		public static readonly DependencyProperty TrackTintProperty = DependencyProperty.Register("TrackTint", typeof(Windows.UI.Xaml.Media.Brush), typeof(BindableSwitchCompat), new PropertyMetadata(null));

		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;
	}

	/// <summary>A drawer with a content and two panes that open from the sides.</summary>
	public partial class BindableDrawerLayout : Android.Views.ViewGroup, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;
		public static readonly DependencyProperty IsEnabledProperty = FrameworkElement.IsEnabledProperty;
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(Android.Views.View), typeof(BindableDrawerLayout), new PropertyMetadata(null));
		public static readonly DependencyProperty LeftPaneProperty = DependencyProperty.Register("LeftPane", typeof(Android.Views.View), typeof(BindableDrawerLayout), new PropertyMetadata(null));
		public static readonly DependencyProperty RightPaneProperty = DependencyProperty.Register("RightPane", typeof(Android.Views.View), typeof(BindableDrawerLayout), new PropertyMetadata(null));
		public static readonly DependencyProperty IsLeftPaneEnabledProperty = DependencyProperty.Register("IsLeftPaneEnabled", typeof(bool), typeof(BindableDrawerLayout), new PropertyMetadata(true));
		public static readonly DependencyProperty IsRightPaneEnabledProperty = DependencyProperty.Register("IsRightPaneEnabled", typeof(bool), typeof(BindableDrawerLayout), new PropertyMetadata(true));
		public static readonly DependencyProperty IsLeftPaneOpenProperty = DependencyProperty.Register("IsLeftPaneOpen", typeof(bool), typeof(BindableDrawerLayout), new PropertyMetadata(false));
		public static readonly DependencyProperty IsRightPaneOpenProperty = DependencyProperty.Register("IsRightPaneOpen", typeof(bool), typeof(BindableDrawerLayout), new PropertyMetadata(false));
		public static readonly DependencyProperty LeftPaneOpenLengthProperty = DependencyProperty.Register("LeftPaneOpenLength", typeof(double), typeof(BindableDrawerLayout), new PropertyMetadata(0.0));
		public static readonly DependencyProperty RightPaneOpenLengthProperty = DependencyProperty.Register("RightPaneOpenLength", typeof(double), typeof(BindableDrawerLayout), new PropertyMetadata(0.0));
		public static readonly DependencyProperty LeftPaneBackgroundProperty = DependencyProperty.Register("LeftPaneBackground", typeof(Windows.UI.Xaml.Media.Brush), typeof(BindableDrawerLayout), new PropertyMetadata(null));
		public static readonly DependencyProperty RightPaneBackgroundProperty = DependencyProperty.Register("RightPaneBackground", typeof(Windows.UI.Xaml.Media.Brush), typeof(BindableDrawerLayout), new PropertyMetadata(null));

		private DependencyObjectStore _store;

		public BindableDrawerLayout() : base(ContextHelper.Current) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;
	}

	/// <summary>An Android list whose items come from ItemsSource.</summary>
	public partial class BindableListView : Android.Widget.ListView, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;
		public static readonly DependencyProperty ItemsSourceProperty = ItemsControl.ItemsSourceProperty;

		private DependencyObjectStore _store;

		public BindableListView() : base(ContextHelper.Current) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;

		public object Header { get; set; }
		public object Footer { get; set; }
		public object HeaderDataContext { get; set; }
		public object FooterDataContext { get; set; }
		public bool IsResetScrollOnItemsSourceChanged { get; set; }
		public int ItemTemplateId { get; set; }
		public ICommand ItemClickCommand { get; set; }
		public ICommand ItemLongClickCommand { get; set; }
	}

	/// <summary>An Android grid whose items come from ItemsSource.</summary>
	public partial class BindableGridView : Android.Widget.GridView, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;
		public static readonly DependencyProperty ItemsSourceProperty = ItemsControl.ItemsSourceProperty;
		public static readonly DependencyProperty ItemTemplateProperty = ItemsControl.ItemTemplateProperty;

		private DependencyObjectStore _store;

		public BindableGridView() : base(ContextHelper.Current) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;

		public int CustomViewTypeCount { get; set; }
		public int ItemTemplateId { get; set; }
		public DataTemplateSelector ItemTemplateSelector { get; set; }
		public ICommand ItemClickCommand { get; set; }
		public ICommand ItemLongClickCommand { get; set; }
	}

	/// <summary>Lays the grid's items out: counts, spacing and colours only.</summary>
	public partial class GridViewAdapter : Java.Lang.Object
	{
		public int ColumnOrRowCount { get; set; }
		public Orientation Orientation { get; set; }
		public int VerticalSpacing { get; set; }
		public int HorizontalSpacing { get; set; }
		public Android.Graphics.Drawables.Drawable Background { get; set; }
		public Android.Graphics.Color DividerColor { get; set; }
	}

	/// <summary>Hands a pager its pages from ItemsSource.</summary>
	public partial class BindablePagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		public int ItemTemplateId { get; set; }
		public IEnumerable ItemsSource { get; set; }
		public ICommand ItemClickCommand { get; set; }
		public override int Count => ItemsSource?.Cast<object>().Count() ?? 0;
	}

	public partial class BindableSearchView : Android.Widget.SearchView, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;

		private DependencyObjectStore _store;

		public BindableSearchView() : base(ContextHelper.Current) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;

		public string SearchTerm { get; set; }
		public TimeSpan SearchTermUpdateMinDelay { get; set; }
		public string Watermark { get; set; }
		public ICommand SubmitCommand { get; set; }
		public Style Style { get; set; }
	}

	public partial class BindableSeekBar : Android.Widget.SeekBar, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;

		private DependencyObjectStore _store;

		public BindableSeekBar() : base(ContextHelper.Current) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;

		public float Maximum { get; set; } = 100;
		public float Minimum { get; set; }
		public float Value { get; set; }
	}

	public partial class BindableProgressBar : Android.Widget.ProgressBar, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;

		private DependencyObjectStore _store;

		public BindableProgressBar() : base(ContextHelper.Current) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;
	}

	public partial class BindableRadioButton : Android.Widget.RadioButton, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;

		private DependencyObjectStore _store;

		public BindableRadioButton() : base(ContextHelper.Current) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;
	}

	public partial class BindableToggleButton : Android.Widget.ToggleButton, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;

		private DependencyObjectStore _store;

		public BindableToggleButton() : base(ContextHelper.Current) { }

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;
	}

	/// <summary>A fragment that keeps a dependency property store, so its DataContext can be bound.</summary>
	public partial class BindableFragment : Android.Support.V4.App.Fragment, DependencyObject, IDependencyObjectStoreProvider
	{
		public static readonly DependencyProperty DataContextProperty = UIElement.DataContextProperty;
		public static readonly DependencyProperty TemplatedParentProperty = UIElement.TemplatedParentProperty;

		private DependencyObjectStore _store;

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, DataContextProperty, TemplatedParentProperty));
		public Windows.UI.Core.CoreDispatcher Dispatcher => Windows.UI.Core.CoreDispatcher.Main;
		public bool IsStoreInitialized => _store != null;
	}

	/// <summary>Shows the frame's pages as native views; here it only holds them.</summary>
	public partial class NativeFramePresenter : Grid
	{
	}
}

namespace Uno.UI.Controls.Legacy
{
	/// <summary>The older list: an Android list with the element properties of the newer one.</summary>
	public partial class ListView : BindableListView
	{
		public static new readonly DependencyProperty ItemsSourceProperty = ItemsControl.ItemsSourceProperty;
		public static readonly DependencyProperty ItemTemplateProperty = ItemsControl.ItemTemplateProperty;
		public static readonly DependencyProperty ItemTemplateSelectorProperty = ItemsControl.ItemTemplateSelectorProperty;
		public static readonly DependencyProperty ItemContainerStyleProperty = ItemsControl.ItemContainerStyleProperty;
		public static readonly DependencyProperty DisplayMemberPathProperty = ItemsControl.DisplayMemberPathProperty;
		public static readonly DependencyProperty HeaderProperty = ListViewBase.HeaderProperty;
		public static readonly DependencyProperty FooterProperty = ListViewBase.FooterProperty;
		public static readonly DependencyProperty HeaderTemplateProperty = ListViewBase.HeaderTemplateProperty;
		public static readonly DependencyProperty FooterTemplateProperty = ListViewBase.FooterTemplateProperty;
		public static readonly DependencyProperty IsItemClickEnabledProperty = ListViewBase.IsItemClickEnabledProperty;
		public static readonly DependencyProperty SelectionModeProperty = ListViewBase.SelectionModeProperty;
		public static readonly DependencyProperty SelectedItemProperty = Selector.SelectedItemProperty;
		public static readonly DependencyProperty SelectedItemsProperty = LegacyProperties.SelectedItemsProperty;
		public static readonly DependencyProperty UnselectOnClickProperty = LegacyProperties.UnselectOnClickProperty;
		public static readonly DependencyProperty GroupStyleProperty = DependencyProperty.Register("GroupStyle", typeof(GroupStyle), typeof(ListView), new PropertyMetadata(null));
		public static readonly DependencyProperty BackgroundProperty = FrameworkElement.BackgroundProperty;
		public static readonly DependencyProperty HeightProperty = FrameworkElement.HeightProperty;
		public static readonly DependencyProperty WidthProperty = FrameworkElement.WidthProperty;
		public static readonly DependencyProperty MinHeightProperty = FrameworkElement.MinHeightProperty;
		public static readonly DependencyProperty MinWidthProperty = FrameworkElement.MinWidthProperty;
		public static readonly DependencyProperty MaxHeightProperty = FrameworkElement.MaxHeightProperty;
		public static readonly DependencyProperty MaxWidthProperty = FrameworkElement.MaxWidthProperty;
		public static readonly DependencyProperty MarginProperty = FrameworkElement.MarginProperty;
		public static readonly DependencyProperty HorizontalAlignmentProperty = FrameworkElement.HorizontalAlignmentProperty;
		public static readonly DependencyProperty VerticalAlignmentProperty = FrameworkElement.VerticalAlignmentProperty;
		public static readonly DependencyProperty IsEnabledProperty = FrameworkElement.IsEnabledProperty;
		public static readonly DependencyProperty NameProperty = FrameworkElement.NameProperty;
		public static readonly DependencyProperty StyleProperty = FrameworkElement.StyleProperty;
		public static readonly DependencyProperty TagProperty = FrameworkElement.TagProperty;
		public static readonly DependencyProperty TransitionsProperty = LegacyProperties.TransitionsProperty;
		public static readonly DependencyProperty VisibilityProperty = UIElement.VisibilityProperty;
		public static readonly DependencyProperty OpacityProperty = UIElement.OpacityProperty;
		public static readonly DependencyProperty IsHitTestVisibleProperty = UIElement.IsHitTestVisibleProperty;
		public static readonly DependencyProperty RenderTransformProperty = UIElement.RenderTransformProperty;
		public static readonly DependencyProperty RenderTransformOriginProperty = UIElement.RenderTransformOriginProperty;

		public int CustomViewTypeCount { get; set; }
		public ICommand Command { get; set; }
		public ItemsPanelTemplate ItemsPanel { get; set; }
		public Thickness Padding { get; set; }
		/// <summary>
		/// In this stub the actual size is just the requested Width and Height; in the UI platform
		/// ActualWidth and ActualHeight are the size the last layout gave the element, so the two
		/// differ before layout or when the element is stretched or constrained.
		/// </summary>
		public double ActualWidth => Width;
		public double ActualHeight => Height;
		public new DependencyObject Parent => base.Parent as DependencyObject;
		public int? RenderPhase { get; set; }
		public bool IsLoaded { get; set; }
		public Uri BaseUri { get; set; }
	}

	/// <summary>The older grid: an Android grid with the element properties of the newer one.</summary>
	public partial class GridView : BindableGridView
	{
		public static readonly DependencyProperty ItemContainerStyleProperty = ItemsControl.ItemContainerStyleProperty;
		public static readonly DependencyProperty DisplayMemberPathProperty = ItemsControl.DisplayMemberPathProperty;
		public static readonly DependencyProperty SelectionModeProperty = ListViewBase.SelectionModeProperty;
		public static readonly DependencyProperty SelectedItemProperty = Selector.SelectedItemProperty;
		public static readonly DependencyProperty SelectedItemsProperty = LegacyProperties.SelectedItemsProperty;
		public static readonly DependencyProperty UnselectOnClickProperty = LegacyProperties.UnselectOnClickProperty;
		public static readonly DependencyProperty PaddingProperty = Control.PaddingProperty;
		public static readonly DependencyProperty BackgroundProperty = FrameworkElement.BackgroundProperty;
		public static readonly DependencyProperty HeightProperty = FrameworkElement.HeightProperty;
		public static readonly DependencyProperty WidthProperty = FrameworkElement.WidthProperty;
		public static readonly DependencyProperty MinHeightProperty = FrameworkElement.MinHeightProperty;
		public static readonly DependencyProperty MinWidthProperty = FrameworkElement.MinWidthProperty;
		public static readonly DependencyProperty MaxHeightProperty = FrameworkElement.MaxHeightProperty;
		public static readonly DependencyProperty MaxWidthProperty = FrameworkElement.MaxWidthProperty;
		public static readonly DependencyProperty MarginProperty = FrameworkElement.MarginProperty;
		public static readonly DependencyProperty HorizontalAlignmentProperty = FrameworkElement.HorizontalAlignmentProperty;
		public static readonly DependencyProperty VerticalAlignmentProperty = FrameworkElement.VerticalAlignmentProperty;
		public static readonly DependencyProperty IsEnabledProperty = FrameworkElement.IsEnabledProperty;
		public static readonly DependencyProperty NameProperty = FrameworkElement.NameProperty;
		public static readonly DependencyProperty StyleProperty = FrameworkElement.StyleProperty;
		public static readonly DependencyProperty TagProperty = FrameworkElement.TagProperty;
		public static readonly DependencyProperty TransitionsProperty = LegacyProperties.TransitionsProperty;
		public static readonly DependencyProperty VisibilityProperty = UIElement.VisibilityProperty;
		public static readonly DependencyProperty OpacityProperty = UIElement.OpacityProperty;
		public static readonly DependencyProperty IsHitTestVisibleProperty = UIElement.IsHitTestVisibleProperty;
		public static readonly DependencyProperty RenderTransformProperty = UIElement.RenderTransformProperty;
		public static readonly DependencyProperty RenderTransformOriginProperty = UIElement.RenderTransformOriginProperty;

		public ICommand Command { get; set; }
		public int ItemMaxWidth { get; set; }
		/// <summary>
		/// As in the older list, this gives back the requested Width and Height rather than the
		/// size the UI platform's layout would give the element.
		/// </summary>
		public double ActualWidth => Width;
		public double ActualHeight => Height;
		public new DependencyObject Parent => base.Parent as DependencyObject;
		public int? RenderPhase { get; set; }
		public bool IsLoaded { get; set; }
		public Uri BaseUri { get; set; }
	}

	/// <summary>A grid that scrolls sideways.</summary>
	public partial class HorizontalGridView : BindableListView
	{
		public static readonly DependencyProperty DisplayMemberPathProperty = ItemsControl.DisplayMemberPathProperty;
		public static readonly DependencyProperty BackgroundProperty = FrameworkElement.BackgroundProperty;
		public static readonly DependencyProperty HeightProperty = FrameworkElement.HeightProperty;
		public static readonly DependencyProperty WidthProperty = FrameworkElement.WidthProperty;
		public static readonly DependencyProperty MinHeightProperty = FrameworkElement.MinHeightProperty;
		public static readonly DependencyProperty MinWidthProperty = FrameworkElement.MinWidthProperty;
		public static readonly DependencyProperty MaxHeightProperty = FrameworkElement.MaxHeightProperty;
		public static readonly DependencyProperty MaxWidthProperty = FrameworkElement.MaxWidthProperty;
		public static readonly DependencyProperty MarginProperty = FrameworkElement.MarginProperty;
		public static readonly DependencyProperty HorizontalAlignmentProperty = FrameworkElement.HorizontalAlignmentProperty;
		public static readonly DependencyProperty VerticalAlignmentProperty = FrameworkElement.VerticalAlignmentProperty;
		public static readonly DependencyProperty IsEnabledProperty = FrameworkElement.IsEnabledProperty;
		public static readonly DependencyProperty NameProperty = FrameworkElement.NameProperty;
		public static readonly DependencyProperty StyleProperty = FrameworkElement.StyleProperty;
		public static readonly DependencyProperty TagProperty = FrameworkElement.TagProperty;
		public static readonly DependencyProperty TransitionsProperty = LegacyProperties.TransitionsProperty;
		public static readonly DependencyProperty VisibilityProperty = UIElement.VisibilityProperty;
		public static readonly DependencyProperty OpacityProperty = UIElement.OpacityProperty;
		public static readonly DependencyProperty IsHitTestVisibleProperty = UIElement.IsHitTestVisibleProperty;
		public static readonly DependencyProperty RenderTransformProperty = UIElement.RenderTransformProperty;
		public static readonly DependencyProperty RenderTransformOriginProperty = UIElement.RenderTransformOriginProperty;

		public object ItemsSource { get; set; }
		public DataTemplate ItemTemplate { get; set; }
		public DataTemplateSelector ItemTemplateSelector { get; set; }
		public ItemsPanelTemplate ItemsPanel { get; set; }
		public Android.Graphics.Color DividerColor { get; set; }
		public bool IsItemClickEnabled { get; set; }
		/// <summary>
		/// As in the older list, this gives back the requested Width and Height rather than the
		/// size the UI platform's layout would give the element.
		/// </summary>
		public double ActualWidth => Width;
		public double ActualHeight => Height;
		public new DependencyObject Parent => base.Parent as DependencyObject;
		public int? RenderPhase { get; set; }
		public bool IsLoaded { get; set; }
		public Uri BaseUri { get; set; }
	}

	/// <summary>A list that scrolls sideways.</summary>
	public partial class HorizontalListView : ListView
	{
	}

	/// <summary>The properties the older lists add, registered once for all of them.</summary>
	internal static class LegacyProperties
	{
		public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(IList<object>), typeof(ListView), new PropertyMetadata(null));
		public static readonly DependencyProperty UnselectOnClickProperty = DependencyProperty.Register("UnselectOnClick", typeof(bool), typeof(ListView), new PropertyMetadata(false));
		public static readonly DependencyProperty TransitionsProperty = DependencyProperty.Register("Transitions", typeof(Windows.UI.Xaml.Media.Animation.TransitionCollection), typeof(ListView), new PropertyMetadata(null));
	}
}

namespace Uno.UI
{
	/// <summary>A view that scrolls both ways and zooms; it only keeps its settings.</summary>
	public partial class UnoTwoDScrollView : Android.Widget.FrameLayout
	{
		public UnoTwoDScrollView() : base(ContextHelper.Current) { }

		public bool BringIntoViewOnFocusChange { get; set; } = true;
		public bool IsScrollingEnabled { get; set; } = true;
		public bool IsZoomEnabled { get; set; }
		public int MaxScrollAmountHorizontal { get; set; }
		public int MaxScrollAmountVertical { get; set; }
		public float MaximumZoomScale { get; set; } = 1;
		public float MinimumZoomScale { get; set; } = 1;
		public float ZoomScale { get; set; } = 1;
	}

	/// <summary>An activity that hands its work to others; it adds nothing to the base activity.</summary>
	public partial class DelegateActivity : BaseActivity
	{
	}
}

namespace Windows.UI.Xaml.Controls
{
	/// <summary>An Android button whose foreground can be set as a brush or a colour.</summary>
	public partial class BindableButtonEx : Android.Widget.Button
	{
		public BindableButtonEx() : base(Uno.UI.ContextHelper.Current) { }

		public bool IsEnabled { get; set; } = true;
		public Windows.UI.Color ForegroundColor { get; set; }
		public Windows.UI.Xaml.Media.Brush Foreground { get; set; }
	}
}
