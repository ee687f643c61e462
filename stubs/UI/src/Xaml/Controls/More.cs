// Stand-in for more of the UI platform's controls (Windows.UI.Xaml.Controls, .Primitives, .Input, Uno.UI.Toolkit):
// scrolling, ranges (slider, progress bar), toggle switch, text boxes, command bar and its buttons, menu flyout
// items (their command runs on click), split view, icons. Values are kept and raise their events;
// nothing is drawn or scrolled on a screen.
using System;
using System.Windows.Input;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml.Controls
{
	/// <summary>
	/// Holds the values of scrolling, range, text, toggle, command bar and menu controls, and
	/// raises their events at once when a value changes. Range values are pulled back inside
	/// Minimum and Maximum from both the Value callback and the bound callbacks. A clamped set
	/// re-enters the Value callback, and only that second pass raises ValueChanged, so a set of 5
	/// on a range of 0 to 1 raises one event with a new value of 1. A menu item's PerformClick
	/// raises Click first and then runs its command.
	/// </summary>
	public enum ScrollMode { Disabled = 0, Enabled = 1, Auto = 2 }
	public enum ScrollBarVisibility { Disabled = 0, Auto = 1, Hidden = 2, Visible = 3 }
	public enum ZoomMode { Disabled = 0, Enabled = 1 }

	public sealed class ScrollViewerViewChangedEventArgs : EventArgs
	{
		public bool IsIntermediate { get; internal set; }
	}

	/// <summary>Shows one content that would scroll; the offsets change through ChangeView.</summary>
	public partial class ScrollViewer : ContentControl
	{
		private static DependencyProperty Attached<T>(string name, object defaultValue)
			=> DependencyProperty.RegisterAttached(name, typeof(T), typeof(ScrollViewer), new FrameworkPropertyMetadata(defaultValue));

		public static readonly DependencyProperty HorizontalScrollModeProperty = Attached<ScrollMode>("HorizontalScrollMode", ScrollMode.Enabled);
		public static readonly DependencyProperty VerticalScrollModeProperty = Attached<ScrollMode>("VerticalScrollMode", ScrollMode.Enabled);
		public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = Attached<ScrollBarVisibility>("HorizontalScrollBarVisibility", ScrollBarVisibility.Disabled);
		public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = Attached<ScrollBarVisibility>("VerticalScrollBarVisibility", ScrollBarVisibility.Visible);
		public static readonly DependencyProperty IsHorizontalRailEnabledProperty = Attached<bool>("IsHorizontalRailEnabled", true);
		public static readonly DependencyProperty IsVerticalRailEnabledProperty = Attached<bool>("IsVerticalRailEnabled", true);
		public static readonly DependencyProperty IsDeferredScrollingEnabledProperty = Attached<bool>("IsDeferredScrollingEnabled", false);
		public static readonly DependencyProperty BringIntoViewOnFocusChangeProperty = Attached<bool>("BringIntoViewOnFocusChange", true);
		public static readonly DependencyProperty ZoomModeProperty = Attached<ZoomMode>("ZoomMode", ZoomMode.Disabled);

		public ScrollMode HorizontalScrollMode { get => (ScrollMode)GetValue(HorizontalScrollModeProperty); set => SetValue(HorizontalScrollModeProperty, value); }
		public ScrollMode VerticalScrollMode { get => (ScrollMode)GetValue(VerticalScrollModeProperty); set => SetValue(VerticalScrollModeProperty, value); }
		public ScrollBarVisibility HorizontalScrollBarVisibility { get => (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); set => SetValue(HorizontalScrollBarVisibilityProperty, value); }
		public ScrollBarVisibility VerticalScrollBarVisibility { get => (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); set => SetValue(VerticalScrollBarVisibilityProperty, value); }
		public bool IsHorizontalRailEnabled { get => (bool)GetValue(IsHorizontalRailEnabledProperty); set => SetValue(IsHorizontalRailEnabledProperty, value); }
		public bool IsVerticalRailEnabled { get => (bool)GetValue(IsVerticalRailEnabledProperty); set => SetValue(IsVerticalRailEnabledProperty, value); }
		public bool IsDeferredScrollingEnabled { get => (bool)GetValue(IsDeferredScrollingEnabledProperty); set => SetValue(IsDeferredScrollingEnabledProperty, value); }
		public bool BringIntoViewOnFocusChange { get => (bool)GetValue(BringIntoViewOnFocusChangeProperty); set => SetValue(BringIntoViewOnFocusChangeProperty, value); }
		public ZoomMode ZoomMode { get => (ZoomMode)GetValue(ZoomModeProperty); set => SetValue(ZoomModeProperty, value); }

		public static void SetZoomMode(DependencyObject element, ZoomMode value) => element.SetValue(ZoomModeProperty, value);
		public static void SetHorizontalScrollBarVisibility(DependencyObject element, ScrollBarVisibility value) => element.SetValue(HorizontalScrollBarVisibilityProperty, value);
		public static void SetVerticalScrollBarVisibility(DependencyObject element, ScrollBarVisibility value) => element.SetValue(VerticalScrollBarVisibilityProperty, value);

		public double HorizontalOffset { get; private set; }
		public double VerticalOffset { get; private set; }

		public event EventHandler<ScrollViewerViewChangedEventArgs> ViewChanged;

		/// <summary>The height that can be scrolled: nothing is laid out here, so none.</summary>
		public double ScrollableHeight => 0;

		public void ScrollToVerticalOffsetWithAnimation(double offset, double duration) => ChangeView(null, offset, null);

		/// <summary>
		/// Here zoomFactor and disableAnimation are ignored, offsets are stored without clamping,
		/// and one ViewChanged is raised at once with IsIntermediate false. The platform keeps
		/// offsets within the scrollable extent and reports intermediate views while it animates.
		/// </summary>
		public bool ChangeView(double? horizontalOffset, double? verticalOffset, float? zoomFactor, bool disableAnimation = false)
		{
			HorizontalOffset = horizontalOffset ?? HorizontalOffset;
			VerticalOffset = verticalOffset ?? VerticalOffset;
			ViewChanged?.Invoke(this, new ScrollViewerViewChangedEventArgs());
			return true;
		}
	}

	public partial class Slider : RangeBase
	{
		public static readonly DependencyProperty StepFrequencyProperty = DependencyProperty.Register("StepFrequency", typeof(double), typeof(Slider), new FrameworkPropertyMetadata(1.0));
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(Slider), new FrameworkPropertyMetadata(Orientation.Horizontal));

		public double StepFrequency { get => (double)GetValue(StepFrequencyProperty); set => SetValue(StepFrequencyProperty, value); }
		public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
	}

	public partial class ProgressBar : RangeBase
	{
		public static readonly DependencyProperty IsIndeterminateProperty = DependencyProperty.Register("IsIndeterminate", typeof(bool), typeof(ProgressBar), new FrameworkPropertyMetadata(false));

		public bool IsIndeterminate { get => (bool)GetValue(IsIndeterminateProperty); set => SetValue(IsIndeterminateProperty, value); }
	}

	public partial class ToggleSwitch : Control
	{
		public static readonly DependencyProperty IsOnProperty = DependencyProperty.Register("IsOn", typeof(bool), typeof(ToggleSwitch),
			new FrameworkPropertyMetadata(false, (s, e) => ((ToggleSwitch)s).OnIsOnChanged()));
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(ToggleSwitch), new FrameworkPropertyMetadata(null));

		public bool IsOn { get => (bool)GetValue(IsOnProperty); set => SetValue(IsOnProperty, value); }
		public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }

		private void OnIsOnChanged() => VisualStateManager.GoToState(this, IsOn ? "On" : "Off", true);
	}

	public class TextChangedEventArgs : RoutedEventArgs
	{
		public TextChangedEventArgs(object originalSource) : base(originalSource) { }
	}

	public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

	public partial class TextBox : Control
	{
		/// <summary>
		/// TextChanged is raised synchronously inside every Text set here, while on the platform
		/// TextChanged is an asynchronous event.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBox),
			new FrameworkPropertyMetadata("", (s, e) => ((TextBox)s).TextChanged?.Invoke(s, new TextChangedEventArgs(s))));
		public static readonly DependencyProperty PlaceholderTextProperty = DependencyProperty.Register("PlaceholderText", typeof(string), typeof(TextBox), new FrameworkPropertyMetadata(""));
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(TextBox), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(TextBox), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty InputScopeProperty = DependencyProperty.Register("InputScope", typeof(Input.InputScope), typeof(TextBox), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(TextBox), new FrameworkPropertyMetadata(TextWrapping.NoWrap));
		public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register("AcceptsReturn", typeof(bool), typeof(TextBox), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty IsSpellCheckEnabledProperty = DependencyProperty.Register("IsSpellCheckEnabled", typeof(bool), typeof(TextBox), new FrameworkPropertyMetadata(true));

		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty); set => SetValue(PlaceholderTextProperty, value); }
		public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
		public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
		public Input.InputScope InputScope { get => (Input.InputScope)GetValue(InputScopeProperty); set => SetValue(InputScopeProperty, value); }
		public TextWrapping TextWrapping { get => (TextWrapping)GetValue(TextWrappingProperty); set => SetValue(TextWrappingProperty, value); }
		public bool AcceptsReturn { get => (bool)GetValue(AcceptsReturnProperty); set => SetValue(AcceptsReturnProperty, value); }
		public bool IsSpellCheckEnabled { get => (bool)GetValue(IsSpellCheckEnabledProperty); set => SetValue(IsSpellCheckEnabledProperty, value); }

		/// <summary>The action of the keyboard's enter key.</summary>
		public Android.Views.InputMethods.ImeAction ImeOptions { get; set; }

		public event TextChangedEventHandler TextChanged;
	}

	public partial class PasswordBox : Control
	{
		public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register("Password", typeof(string), typeof(PasswordBox), new FrameworkPropertyMetadata(""));
		public static readonly DependencyProperty PlaceholderTextProperty = DependencyProperty.Register("PlaceholderText", typeof(string), typeof(PasswordBox), new FrameworkPropertyMetadata(""));

		public string Password { get => (string)GetValue(PasswordProperty); set => SetValue(PasswordProperty, value); }
		public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty); set => SetValue(PlaceholderTextProperty, value); }
	}

	public class IconElement : FrameworkElement
	{
	}

	public class BitmapIcon : IconElement
	{
		public static readonly DependencyProperty UriSourceProperty = DependencyProperty.Register("UriSource", typeof(Uri), typeof(BitmapIcon), new FrameworkPropertyMetadata(null));

		public Uri UriSource { get => (Uri)GetValue(UriSourceProperty); set => SetValue(UriSourceProperty, value); }
	}

	public partial class AppBarButton : Button
	{
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(AppBarButton), new FrameworkPropertyMetadata(""));
		public static readonly DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(IconElement), typeof(AppBarButton), new FrameworkPropertyMetadata(null));

		public string Label { get => (string)GetValue(LabelProperty); set => SetValue(LabelProperty, value); }
		public IconElement Icon { get => (IconElement)GetValue(IconProperty); set => SetValue(IconProperty, value); }
	}

	/// <summary>The page's top bar.</summary>
	public partial class CommandBar : ContentControl
	{
	}

	public class MenuFlyoutItemBase : Control
	{
	}

	/// <summary>A menu entry: a click raises Click and runs Command with CommandParameter when the command can run.</summary>
	public partial class MenuFlyoutItem : MenuFlyoutItemBase
	{
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(MenuFlyoutItem), new FrameworkPropertyMetadata(""));
		public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(MenuFlyoutItem), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(MenuFlyoutItem), new FrameworkPropertyMetadata(null));

		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
		public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

		public event RoutedEventHandler Click;

		public void PerformClick()
		{
			Click?.Invoke(this, new RoutedEventArgs(this));
			var command = Command;
			if (command != null && command.CanExecute(CommandParameter))
			{
				command.Execute(CommandParameter);
			}
		}
	}

	public class MenuFlyout : FlyoutBase
	{
		public global::System.Collections.Generic.IList<MenuFlyoutItemBase> Items { get; } = new global::System.Collections.Generic.List<MenuFlyoutItemBase>();
	}

	public partial class SplitView : Control
	{
		public static readonly DependencyProperty PaneBackgroundProperty = DependencyProperty.Register("PaneBackground", typeof(Brush), typeof(SplitView), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty OpenPaneLengthProperty = DependencyProperty.Register("OpenPaneLength", typeof(double), typeof(SplitView), new FrameworkPropertyMetadata(320.0));
		public static readonly DependencyProperty CompactPaneLengthProperty = DependencyProperty.Register("CompactPaneLength", typeof(double), typeof(SplitView), new FrameworkPropertyMetadata(48.0));

		public Brush PaneBackground { get => (Brush)GetValue(PaneBackgroundProperty); set => SetValue(PaneBackgroundProperty, value); }
		public double OpenPaneLength { get => (double)GetValue(OpenPaneLengthProperty); set => SetValue(OpenPaneLengthProperty, value); }
		public double CompactPaneLength { get => (double)GetValue(CompactPaneLengthProperty); set => SetValue(CompactPaneLengthProperty, value); }
	}

	/// <summary>The platform's paged view (one page per child).</summary>
	public partial class NativePagedView : Panel
	{
		public int OffscreenPageLimit { get; set; }
	}
}

namespace Windows.UI.Xaml.Controls.Primitives
{
	public class RangeBaseValueChangedEventArgs : RoutedEventArgs
	{
		public RangeBaseValueChangedEventArgs(double oldValue, double newValue) : base(null)
		{
			OldValue = oldValue;
			NewValue = newValue;
		}

		public double OldValue { get; }
		public double NewValue { get; }
	}

	public delegate void RangeBaseValueChangedEventHandler(object sender, RangeBaseValueChangedEventArgs e);

	/// <summary>A value between Minimum and Maximum (kept inside them); a change raises ValueChanged.</summary>
	public partial class RangeBase : Control
	{
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(RangeBase),
			new FrameworkPropertyMetadata(0.0, (s, e) => ((RangeBase)s).CoerceValue()));
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(RangeBase),
			new FrameworkPropertyMetadata(1.0, (s, e) => ((RangeBase)s).CoerceValue()));
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(RangeBase),
			new FrameworkPropertyMetadata(0.0, (s, e) => ((RangeBase)s).OnValueChanged((double)e.OldValue, (double)e.NewValue)));
		public static readonly DependencyProperty SmallChangeProperty = DependencyProperty.Register("SmallChange", typeof(double), typeof(RangeBase), new FrameworkPropertyMetadata(0.1));
		public static readonly DependencyProperty LargeChangeProperty = DependencyProperty.Register("LargeChange", typeof(double), typeof(RangeBase), new FrameworkPropertyMetadata(1.0));

		public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
		public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
		public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
		public double SmallChange { get => (double)GetValue(SmallChangeProperty); set => SetValue(SmallChangeProperty, value); }
		public double LargeChange { get => (double)GetValue(LargeChangeProperty); set => SetValue(LargeChangeProperty, value); }

		public event RangeBaseValueChangedEventHandler ValueChanged;

		private void CoerceValue()
		{
			if (Maximum >= Minimum && (Value < Minimum || Value > Maximum))
			{
				Value = Math.Max(Minimum, Math.Min(Maximum, Value));
			}
		}

		private void OnValueChanged(double oldValue, double newValue)
		{
			if (Maximum >= Minimum && (newValue < Minimum || newValue > Maximum))
			{
				Value = Math.Max(Minimum, Math.Min(Maximum, newValue));
				return;
			}
			OnValueChanged(oldValue, newValue, true);
		}

		protected virtual void OnValueChanged(double oldValue, double newValue, bool raise)
			=> ValueChanged?.Invoke(this, new RangeBaseValueChangedEventArgs(oldValue, newValue));
	}

	public class DragStartedEventArgs : RoutedEventArgs
	{
		public DragStartedEventArgs(double horizontalOffset, double verticalOffset) : base(null)
		{
			HorizontalOffset = horizontalOffset;
			VerticalOffset = verticalOffset;
		}

		public double HorizontalOffset { get; }
		public double VerticalOffset { get; }
	}

	public class DragCompletedEventArgs : RoutedEventArgs
	{
		public DragCompletedEventArgs(double horizontalChange, double verticalChange, bool canceled) : base(null)
		{
			HorizontalChange = horizontalChange;
			VerticalChange = verticalChange;
			Canceled = canceled;
		}

		public double HorizontalChange { get; }
		public double VerticalChange { get; }
		public bool Canceled { get; }
	}

	public delegate void DragStartedEventHandler(object sender, DragStartedEventArgs e);
	public delegate void DragCompletedEventHandler(object sender, DragCompletedEventArgs e);

	/// <summary>The part of a slider that is dragged.</summary>
	public partial class Thumb : Control
	{
		public event DragStartedEventHandler DragStarted;
		public event DragCompletedEventHandler DragCompleted;
	}
}

namespace Windows.UI.Xaml.Input
{
	public class KeyRoutedEventArgs : RoutedEventArgs
	{
		public KeyRoutedEventArgs(global::Windows.System.VirtualKey key) { Key = key; }
		public global::Windows.System.VirtualKey Key { get; }
		public bool Handled { get; set; }
	}

	public delegate void KeyEventHandler(object sender, KeyRoutedEventArgs e);

	public enum InputScopeNameValue { Default = 0, Url = 1, EmailSmtpAddress = 5, Number = 29, TelephoneNumber = 32, Password = 31, Search = 50 }

	public class InputScopeName : DependencyObject
	{
		public InputScopeName() { }
		public InputScopeName(InputScopeNameValue nameValue) { NameValue = nameValue; }
		public InputScopeNameValue NameValue { get; set; }
	}

	public class InputScope : DependencyObject
	{
		public global::System.Collections.Generic.IList<InputScopeName> Names { get; } = new global::System.Collections.Generic.List<InputScopeName>();
	}
}

namespace Uno.UI.Toolkit
{
	using Windows.UI.Xaml;
	using Windows.UI.Xaml.Controls;

	public static class CommandBarExtensions
	{
		public static readonly DependencyProperty BackButtonVisibilityProperty = DependencyProperty.RegisterAttached(
			"BackButtonVisibility", typeof(Visibility), typeof(CommandBarExtensions), new PropertyMetadata(Visibility.Collapsed));
		public static readonly DependencyProperty BackButtonForegroundProperty = DependencyProperty.RegisterAttached(
			"BackButtonForeground", typeof(Windows.UI.Xaml.Media.Brush), typeof(CommandBarExtensions), new PropertyMetadata(null));
		public static readonly DependencyProperty BackButtonIconProperty = DependencyProperty.RegisterAttached(
			"BackButtonIcon", typeof(IconElement), typeof(CommandBarExtensions), new PropertyMetadata(null));

		public static readonly DependencyProperty NavigationCommandProperty = DependencyProperty.RegisterAttached(
			"NavigationCommand", typeof(AppBarButton), typeof(CommandBarExtensions), new PropertyMetadata(null));

		public static void SetNavigationCommand(CommandBar commandBar, AppBarButton value) => commandBar.SetValue(NavigationCommandProperty, value);
		public static AppBarButton GetNavigationCommand(CommandBar commandBar) => (AppBarButton)commandBar.GetValue(NavigationCommandProperty);
		public static void SetBackButtonVisibility(CommandBar commandBar, Visibility value) => commandBar.SetValue(BackButtonVisibilityProperty, value);
		public static Visibility GetBackButtonVisibility(CommandBar commandBar) => (Visibility)commandBar.GetValue(BackButtonVisibilityProperty);
		public static void SetBackButtonIcon(CommandBar commandBar, IconElement value) => commandBar.SetValue(BackButtonIconProperty, value);
		public static IconElement GetBackButtonIcon(CommandBar commandBar) => (IconElement)commandBar.GetValue(BackButtonIconProperty);
	}

	/// <summary>Pads an element by the parts of the screen the system covers (none here), on the sides its mask names.</summary>
	public static class VisibleBoundsPadding
	{
		[Flags]
		public enum PaddingMask { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = Top | Bottom | Left | Right }

		public static readonly DependencyProperty PaddingMaskProperty = DependencyProperty.RegisterAttached(
			"PaddingMask", typeof(PaddingMask), typeof(VisibleBoundsPadding), new PropertyMetadata(PaddingMask.None));

		public static void SetPaddingMask(DependencyObject element, PaddingMask value) => element.SetValue(PaddingMaskProperty, value);
		public static PaddingMask GetPaddingMask(DependencyObject element) => (PaddingMask)element.GetValue(PaddingMaskProperty);
	}

	public static class UIElementExtensions
	{
		public static readonly DependencyProperty ElevationProperty = DependencyProperty.RegisterAttached(
			"Elevation", typeof(double), typeof(UIElementExtensions), new PropertyMetadata(0.0));

		public static void SetElevation(UIElement element, double value) => element.SetValue(ElevationProperty, value);
		public static double GetElevation(UIElement element) => (double)element.GetValue(ElevationProperty);
	}
}
