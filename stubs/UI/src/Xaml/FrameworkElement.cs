// Stand-in for the UI platform's FrameworkElement (Windows.UI.Xaml): size, alignment, name, style, resources, loading
// events and the logical parent. Layout values are kept; nothing is measured on screen.
using System;
using System.Linq;
using Windows.Foundation;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml
{
	public interface IFrameworkElement : DependencyObject
	{
		string Name { get; set; }
		DependencyObject Parent { get; }
		object DataContext { get; set; }
		Style Style { get; set; }
		event RoutedEventHandler Loaded;
		event RoutedEventHandler Unloaded;
		object FindName(string name);
	}

	public partial class FrameworkElement : UIElement, IFrameworkElement
	{
		private static DependencyProperty Reg<T>(string name, object defaultValue = null, PropertyChangedCallback changed = null)
			=> DependencyProperty.Register(name, typeof(T), typeof(FrameworkElement), new FrameworkPropertyMetadata(defaultValue ?? default(T), changed));

		public static readonly DependencyProperty WidthProperty = Reg<double>("Width", double.NaN);
		public static readonly DependencyProperty HeightProperty = Reg<double>("Height", double.NaN);
		public static readonly DependencyProperty MinWidthProperty = Reg<double>("MinWidth", 0.0);
		public static readonly DependencyProperty MinHeightProperty = Reg<double>("MinHeight", 0.0);
		public static readonly DependencyProperty MaxWidthProperty = Reg<double>("MaxWidth", double.PositiveInfinity);
		public static readonly DependencyProperty MaxHeightProperty = Reg<double>("MaxHeight", double.PositiveInfinity);
		public static readonly DependencyProperty MarginProperty = Reg<Thickness>("Margin");
		public static readonly DependencyProperty HorizontalAlignmentProperty = Reg<HorizontalAlignment>("HorizontalAlignment", HorizontalAlignment.Stretch);
		public static readonly DependencyProperty VerticalAlignmentProperty = Reg<VerticalAlignment>("VerticalAlignment", VerticalAlignment.Stretch);
		public static readonly DependencyProperty BackgroundProperty = Reg<Brush>("Background");
		public static readonly DependencyProperty IsEnabledProperty = Reg<bool>("IsEnabled", true, (s, e) => ((FrameworkElement)s).OnIsEnabledChanged(e));
		public static readonly DependencyProperty NameProperty = Reg<string>("Name", "");
		public static readonly DependencyProperty TagProperty = Reg<object>("Tag");
		public static readonly DependencyProperty FlowDirectionProperty = Reg<FlowDirection>("FlowDirection");
		public static readonly DependencyProperty RequestedThemeProperty = Reg<ElementTheme>("RequestedTheme");
		public static readonly DependencyProperty StyleProperty = Reg<Style>("Style", null, (s, e) => ((FrameworkElement)s).OnStyleChanged((Style)e.OldValue, (Style)e.NewValue));

		private ResourceDictionary _resources;
		private Size _actualSize;

		public FrameworkElement()
		{
			ApplyDefaultStyle();
		}

		public FrameworkElement(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public new double Width { get => (double)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
		public new double Height { get => (double)GetValue(HeightProperty); set => SetValue(HeightProperty, value); }
		public double MinWidth { get => (double)GetValue(MinWidthProperty); set => SetValue(MinWidthProperty, value); }
		public double MinHeight { get => (double)GetValue(MinHeightProperty); set => SetValue(MinHeightProperty, value); }
		public double MaxWidth { get => (double)GetValue(MaxWidthProperty); set => SetValue(MaxWidthProperty, value); }
		public double MaxHeight { get => (double)GetValue(MaxHeightProperty); set => SetValue(MaxHeightProperty, value); }
		public Thickness Margin { get => (Thickness)GetValue(MarginProperty); set => SetValue(MarginProperty, value); }
		public HorizontalAlignment HorizontalAlignment { get => (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); set => SetValue(HorizontalAlignmentProperty, value); }
		public VerticalAlignment VerticalAlignment { get => (VerticalAlignment)GetValue(VerticalAlignmentProperty); set => SetValue(VerticalAlignmentProperty, value); }
		public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
		public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
		public string Name { get => (string)GetValue(NameProperty); set => SetValue(NameProperty, value); }
		public object Tag { get => GetValue(TagProperty); set => SetValue(TagProperty, value); }
		public FlowDirection FlowDirection { get => (FlowDirection)GetValue(FlowDirectionProperty); set => SetValue(FlowDirectionProperty, value); }
		public ElementTheme RequestedTheme { get => (ElementTheme)GetValue(RequestedThemeProperty); set => SetValue(RequestedThemeProperty, value); }
		public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }

		/// <summary>Layout hint: the element's size does not follow its content.</summary>
		public bool? AreDimensionsConstrained { get; set; }

		/// <summary>
		/// ActualWidth and ActualHeight change only through SetActualSize or the arrange step of
		/// this stub, unlike the platform, where the layout system sets them from the element's
		/// rendered size.
		/// </summary>
		public double ActualWidth => _actualSize.Width;
		public double ActualHeight => _actualSize.Height;

		public ResourceDictionary Resources
		{
			get => _resources ?? (_resources = new ResourceDictionary());
			set => _resources = value;
		}

		/// <summary>The logical parent: the element this one was added to.</summary>
		public new DependencyObject Parent => Store.Parent as DependencyObject;

		public event RoutedEventHandler Loaded;
		public event RoutedEventHandler Unloaded;
		public event SizeChangedEventHandler SizeChanged;
		public event Foundation.TypedEventHandler<FrameworkElement, DataContextChangedEventArgs> DataContextChanged;
		public event DependencyPropertyChangedEventHandler IsEnabledChanged;

		internal override void OnDataContextChangedCore(DependencyPropertyChangedEventArgs e)
		{
			base.OnDataContextChangedCore(e);
			DataContextChanged?.Invoke(this, new DataContextChangedEventArgs(e.NewValue));
		}

		private void OnIsEnabledChanged(DependencyPropertyChangedEventArgs e) => IsEnabledChanged?.Invoke(this, e);

		protected override void OnLoaded()
		{
			base.OnLoaded();
			Loaded?.Invoke(this, new RoutedEventArgs(this));
		}

		protected override void OnUnloaded()
		{
			base.OnUnloaded();
			Unloaded?.Invoke(this, new RoutedEventArgs(this));
		}

		/// <summary>Gives the element a size, as a layout pass would, and raises SizeChanged.</summary>
		public void SetActualSize(Size size)
		{
			var previous = _actualSize;
			_actualSize = size;
			if (!previous.Equals(size))
			{
				SizeChanged?.Invoke(this, new SizeChangedEventArgs(previous, size));
			}
		}

		internal override Size ArrangeOverrideCore(Size finalSize)
		{
			var arranged = ArrangeOverride(finalSize);
			SetActualSize(arranged);
			return arranged;
		}

		internal override Size MeasureOverrideCore(Size availableSize) => MeasureOverride(availableSize);

		protected virtual Size MeasureOverride(Size availableSize)
		{
			var size = default(Size);
			foreach (var child in VisualChildren)
			{
				child.Measure(availableSize);
				size = new Size(Math.Max(size.Width, child.DesiredSize.Width), Math.Max(size.Height, child.DesiredSize.Height));
			}
			return size;
		}

		protected virtual Size ArrangeOverride(Size finalSize)
		{
			foreach (var child in VisualChildren)
			{
				child.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
			}
			return finalSize;
		}

		public object FindName(string name) => NameScope.FindInNamescopes(this, name);

		// Styles: an explicit Style wins over the default style registered for the type.

		private void ApplyDefaultStyle()
		{
			var style = Style.GetDefaultStyleForType(GetType());
			style?.ApplyTo(this, DependencyPropertyValuePrecedences.DefaultStyle);
		}

		protected virtual void OnStyleChanged(Style oldStyle, Style newStyle)
		{
			oldStyle?.ClearFrom(this, DependencyPropertyValuePrecedences.ExplicitStyle);
			newStyle?.ApplyTo(this, DependencyPropertyValuePrecedences.ExplicitStyle);
		}

		internal override void RaiseLoaded()
		{
			if (!IsLoaded && Style == null)
			{
				var implicitStyle = Uno.UI.ResourceResolver.FindImplicitStyle(this);
				implicitStyle?.ApplyTo(this, DependencyPropertyValuePrecedences.ImplicitStyle);
			}
			base.RaiseLoaded();
		}

		protected virtual void OnApplyTemplate() { }

		protected virtual void OnIsEnabledChangedCore() { }
	}

}

namespace Uno.UI
{
	using Windows.UI.Xaml;

	/// <summary>Looks resources up from an element through its parents to the application.</summary>
	public static class ResourceResolver
	{
		public static object Find(DependencyObject start, object key)
		{
			for (var current = start; current != null; current = (current as FrameworkElement)?.Parent)
			{
				if (current is FrameworkElement element && element.Resources.TryGetValue(key, out var value))
				{
					return value;
				}
			}
			var app = Application.Current;
			if (app != null && app.Resources.TryGetValue(key, out var appValue))
			{
				return appValue;
			}
			return null;
		}

		public static Style FindImplicitStyle(FrameworkElement element) => Find(element, element.GetType()) as Style;
	}
}
