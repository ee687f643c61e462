// Stand-in for the UI platform's basic controls (Windows.UI.Xaml.Controls): text, grid, stack panel, border, buttons.
// They keep their values and children; a button's click runs its command.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Windows.UI.Text;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml.Controls
{
	public partial class TextBlock : FrameworkElement
	{
		private static DependencyProperty Reg<T>(string name, object defaultValue = null, bool inherits = false)
			=> DependencyProperty.Register(name, typeof(T), typeof(TextBlock),
				new FrameworkPropertyMetadata(defaultValue ?? default(T), inherits ? FrameworkPropertyMetadataOptions.Inherits : FrameworkPropertyMetadataOptions.None));

		public static readonly DependencyProperty TextProperty = Reg<string>("Text", "");
		public static readonly DependencyProperty ForegroundProperty = Reg<Brush>("Foreground", null, true);
		public static readonly DependencyProperty FontSizeProperty = Reg<double>("FontSize", 14.0, true);
		public static readonly DependencyProperty FontWeightProperty = Reg<FontWeight>("FontWeight", FontWeights.Normal, true);
		public static readonly DependencyProperty FontStyleProperty = Reg<FontStyle>("FontStyle", null, true);
		public static readonly DependencyProperty FontFamilyProperty = Reg<FontFamily>("FontFamily", null, true);
		public static readonly DependencyProperty TextWrappingProperty = Reg<TextWrapping>("TextWrapping", TextWrapping.NoWrap);
		public static readonly DependencyProperty TextAlignmentProperty = Reg<TextAlignment>("TextAlignment", TextAlignment.Left);
		public static readonly DependencyProperty TextTrimmingProperty = Reg<TextTrimming>("TextTrimming");
		public static readonly DependencyProperty MaxLinesProperty = Reg<int>("MaxLines");
		public static readonly DependencyProperty LineHeightProperty = Reg<double>("LineHeight");
		public static readonly DependencyProperty LineStackingStrategyProperty = Reg<LineStackingStrategy>("LineStackingStrategy");
		public static readonly DependencyProperty PaddingProperty = Reg<Thickness>("Padding");
		public static readonly DependencyProperty CharacterSpacingProperty = Reg<int>("CharacterSpacing");
		public static readonly DependencyProperty IsTextSelectionEnabledProperty = Reg<bool>("IsTextSelectionEnabled");

		public TextBlock()
		{
			Inlines = new Documents.InlineCollection(this);
		}

		/// <summary>
		/// Setting Text leaves Inlines as they are in this stub, while the UI platform replaces the
		/// inlines with a single run holding the new text.
		/// </summary>
		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public Brush Foreground { get => (Brush)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
		public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
		public FontWeight FontWeight { get => (FontWeight)GetValue(FontWeightProperty); set => SetValue(FontWeightProperty, value); }
		public FontStyle FontStyle { get => (FontStyle)GetValue(FontStyleProperty); set => SetValue(FontStyleProperty, value); }
		public FontFamily FontFamily { get => (FontFamily)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
		public TextWrapping TextWrapping { get => (TextWrapping)GetValue(TextWrappingProperty); set => SetValue(TextWrappingProperty, value); }
		public TextAlignment TextAlignment { get => (TextAlignment)GetValue(TextAlignmentProperty); set => SetValue(TextAlignmentProperty, value); }
		public TextTrimming TextTrimming { get => (TextTrimming)GetValue(TextTrimmingProperty); set => SetValue(TextTrimmingProperty, value); }
		public int MaxLines { get => (int)GetValue(MaxLinesProperty); set => SetValue(MaxLinesProperty, value); }
		public double LineHeight { get => (double)GetValue(LineHeightProperty); set => SetValue(LineHeightProperty, value); }
		public LineStackingStrategy LineStackingStrategy { get => (LineStackingStrategy)GetValue(LineStackingStrategyProperty); set => SetValue(LineStackingStrategyProperty, value); }
		public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
		public int CharacterSpacing { get => (int)GetValue(CharacterSpacingProperty); set => SetValue(CharacterSpacingProperty, value); }
		public bool IsTextSelectionEnabled { get => (bool)GetValue(IsTextSelectionEnabledProperty); set => SetValue(IsTextSelectionEnabledProperty, value); }
		public Documents.InlineCollection Inlines { get; }
	}

	public class RowDefinition : StoredDependencyObject
	{
		public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(GridLength), typeof(RowDefinition), new PropertyMetadata(new GridLength(1, GridUnitType.Star)));
		public static readonly DependencyProperty MinHeightProperty = DependencyProperty.Register("MinHeight", typeof(double), typeof(RowDefinition), new PropertyMetadata(0.0));
		public static readonly DependencyProperty MaxHeightProperty = DependencyProperty.Register("MaxHeight", typeof(double), typeof(RowDefinition), new PropertyMetadata(double.PositiveInfinity));

		public GridLength Height { get => (GridLength)GetValue(HeightProperty); set => SetValue(HeightProperty, value); }
		public double MinHeight { get => (double)GetValue(MinHeightProperty); set => SetValue(MinHeightProperty, value); }
		public double MaxHeight { get => (double)GetValue(MaxHeightProperty); set => SetValue(MaxHeightProperty, value); }

		/// <summary>The height the row was laid out at; nothing is laid out here.</summary>
		public double ActualHeight => 0;
	}

	public class RowDefinitionCollection : List<RowDefinition>
	{
	}

	public class ColumnDefinition : DependencyObject
	{
		/// <summary>
		/// Plain properties here, unlike the UI platform's ColumnDefinition, whose Width, MinWidth
		/// and MaxWidth are dependency properties, so a binding or style setter has no dependency
		/// property to target.
		/// </summary>
		public GridLength Width { get; set; } = new GridLength(1, GridUnitType.Star);
		public double MinWidth { get; set; }
		public double MaxWidth { get; set; } = double.PositiveInfinity;
	}

	public class ColumnDefinitionCollection : List<ColumnDefinition>
	{
	}

	/// <summary>Whether a background reaches under the border or stops inside it.</summary>
	public enum BackgroundSizing { InnerBorderEdge = 0, OuterBorderEdge = 1 }

	public partial class Grid : Panel
	{
		public static readonly DependencyProperty RowProperty = DependencyProperty.RegisterAttached("Row", typeof(int), typeof(Grid), new PropertyMetadata(0));
		public static readonly DependencyProperty ColumnProperty = DependencyProperty.RegisterAttached("Column", typeof(int), typeof(Grid), new PropertyMetadata(0));
		public static readonly DependencyProperty RowSpanProperty = DependencyProperty.RegisterAttached("RowSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));
		public static readonly DependencyProperty ColumnSpanProperty = DependencyProperty.RegisterAttached("ColumnSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));
		public static readonly DependencyProperty RowSpacingProperty = DependencyProperty.Register("RowSpacing", typeof(double), typeof(Grid), new FrameworkPropertyMetadata(0.0));
		public static readonly DependencyProperty ColumnSpacingProperty = DependencyProperty.Register("ColumnSpacing", typeof(double), typeof(Grid), new FrameworkPropertyMetadata(0.0));
		public static readonly DependencyProperty BackgroundSizingProperty = DependencyProperty.Register("BackgroundSizing", typeof(BackgroundSizing), typeof(Grid), new FrameworkPropertyMetadata(BackgroundSizing.InnerBorderEdge));

		public Grid() { }

		public RowDefinitionCollection RowDefinitions { get; } = new RowDefinitionCollection();
		public ColumnDefinitionCollection ColumnDefinitions { get; } = new ColumnDefinitionCollection();
		public double RowSpacing { get => (double)GetValue(RowSpacingProperty); set => SetValue(RowSpacingProperty, value); }
		public double ColumnSpacing { get => (double)GetValue(ColumnSpacingProperty); set => SetValue(ColumnSpacingProperty, value); }

		public static void SetRow(FrameworkElement element, int value) => element.SetValue(RowProperty, value);
		public static int GetRow(FrameworkElement element) => (int)element.GetValue(RowProperty);
		public static void SetColumn(FrameworkElement element, int value) => element.SetValue(ColumnProperty, value);
		public static int GetColumn(FrameworkElement element) => (int)element.GetValue(ColumnProperty);
		public static void SetRowSpan(FrameworkElement element, int value) => element.SetValue(RowSpanProperty, value);
		public static int GetRowSpan(FrameworkElement element) => (int)element.GetValue(RowSpanProperty);
		public static void SetColumnSpan(FrameworkElement element, int value) => element.SetValue(ColumnSpanProperty, value);
		public static int GetColumnSpan(FrameworkElement element) => (int)element.GetValue(ColumnSpanProperty);
	}

	public partial class StackPanel : Panel
	{
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(StackPanel), new FrameworkPropertyMetadata(Orientation.Vertical));
		public static readonly DependencyProperty SpacingProperty = DependencyProperty.Register("Spacing", typeof(double), typeof(StackPanel), new FrameworkPropertyMetadata(0.0));

		public StackPanel() { }

		public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
		public double Spacing { get => (double)GetValue(SpacingProperty); set => SetValue(SpacingProperty, value); }
	}

	public partial class Border : FrameworkElement
	{
		public static readonly DependencyProperty ChildProperty = DependencyProperty.Register("Child", typeof(UIElement), typeof(Border),
			new FrameworkPropertyMetadata(null, (s, e) => { ((Border)s).RemoveChild((UIElement)e.OldValue); ((Border)s).AddChild((UIElement)e.NewValue); }));
		public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register("BorderBrush", typeof(Brush), typeof(Border), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register("BorderThickness", typeof(Thickness), typeof(Border), new FrameworkPropertyMetadata(default(Thickness)));
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(Border), new FrameworkPropertyMetadata(default(CornerRadius)));
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(Thickness), typeof(Border), new FrameworkPropertyMetadata(default(Thickness)));

		public Border() { }

		public UIElement Child { get => (UIElement)GetValue(ChildProperty); set => SetValue(ChildProperty, value); }
		public Brush BorderBrush { get => (Brush)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
		public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
		public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
		public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
	}

	public enum ClickMode { Release = 0, Press = 1, Hover = 2 }
}

namespace Windows.UI.Xaml.Controls.Primitives
{
	public class FlyoutBase : DependencyObject
	{
		public event EventHandler<object> Opened;
		public event EventHandler<object> Closed;
		public bool IsOpen { get; private set; }
		/// <summary>
		/// Nothing is displayed: ShowAt only marks the flyout open and raises Opened, while the UI
		/// platform places and shows the flyout beside its target.
		/// </summary>
		public void ShowAt(FrameworkElement placementTarget) { IsOpen = true; Opened?.Invoke(this, null); }
		public void Hide() { IsOpen = false; Closed?.Invoke(this, null); }
	}

	/// <summary>A button: a click raises Click and runs Command with CommandParameter when the command can run.</summary>
	public partial class ButtonBase : ContentControl
	{
		public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(ButtonBase),
			new FrameworkPropertyMetadata(null, (s, e) => ((ButtonBase)s).OnCommandChanged((ICommand)e.OldValue, (ICommand)e.NewValue)));
		public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(ButtonBase), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty ClickModeProperty = DependencyProperty.Register("ClickMode", typeof(ClickMode), typeof(ButtonBase), new FrameworkPropertyMetadata(ClickMode.Release));
		public static readonly DependencyProperty IsPressedProperty = DependencyProperty.Register("IsPressed", typeof(bool), typeof(ButtonBase), new FrameworkPropertyMetadata(false));
		/// <summary>
		/// The UI platform updates IsPressed and IsPointerOver from pointer input and exposes them
		/// read-only; here they are settable values that nothing updates, and ClickMode has no
		/// effect on PerformClick.
		/// </summary>
		public static readonly DependencyProperty IsPointerOverProperty = DependencyProperty.Register("IsPointerOver", typeof(bool), typeof(ButtonBase), new FrameworkPropertyMetadata(false));

		public ButtonBase() { }

		public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
		public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
		public ClickMode ClickMode { get => (ClickMode)GetValue(ClickModeProperty); set => SetValue(ClickModeProperty, value); }
		public bool IsPressed { get => (bool)GetValue(IsPressedProperty); set => SetValue(IsPressedProperty, value); }
		public bool IsPointerOver { get => (bool)GetValue(IsPointerOverProperty); set => SetValue(IsPointerOverProperty, value); }

		public event RoutedEventHandler Click;

		private void OnCommandChanged(ICommand oldCommand, ICommand newCommand)
		{
			if (oldCommand != null) oldCommand.CanExecuteChanged -= OnCanExecuteChanged;
			if (newCommand != null) newCommand.CanExecuteChanged += OnCanExecuteChanged;
			OnCanExecuteChanged(null, EventArgs.Empty);
		}

		/// <summary>
		/// The button is enabled only when its command can run and its own IsEnabled (local, bound or styled) allows it:
		/// the command's state is held apart from that value, at the coercion precedence.
		/// </summary>
		private void OnCanExecuteChanged(object sender, EventArgs e)
			=> this.SetValue(IsEnabledProperty, Command?.CanExecute(CommandParameter) == false ? (object)false : DependencyProperty.UnsetValue, DependencyPropertyValuePrecedences.Coercion);

		/// <summary>What a tap on the button does.</summary>
		public void PerformClick() => OnClick();

		protected virtual void OnClick()
		{
			Click?.Invoke(this, new RoutedEventArgs(this));
			var command = Command;
			if (command != null && command.CanExecute(CommandParameter))
			{
				command.Execute(CommandParameter);
			}
		}
	}

	public partial class ToggleButton : ButtonBase
	{
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(ToggleButton),
			new FrameworkPropertyMetadata(false, (s, e) => ((ToggleButton)s).OnIsCheckedChanged()));
		public static readonly DependencyProperty IsThreeStateProperty = DependencyProperty.Register("IsThreeState", typeof(bool), typeof(ToggleButton), new FrameworkPropertyMetadata(false));

		public ToggleButton() { }

		public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
		public bool IsThreeState { get => (bool)GetValue(IsThreeStateProperty); set => SetValue(IsThreeStateProperty, value); }

		public event RoutedEventHandler Checked;
		public event RoutedEventHandler Unchecked;
		public event RoutedEventHandler Indeterminate;

		protected override void OnClick()
		{
			OnToggle();
			base.OnClick();
		}

		protected virtual void OnToggle()
		{
			IsChecked = IsChecked == true ? (IsThreeState ? (bool?)null : false) : IsChecked == null ? false : true;
		}

		private void OnIsCheckedChanged()
		{
			var args = new RoutedEventArgs(this);
			if (IsChecked == true) { Checked?.Invoke(this, args); VisualStateManager.GoToState(this, "Checked", true); }
			else if (IsChecked == false) { Unchecked?.Invoke(this, args); VisualStateManager.GoToState(this, "Unchecked", true); }
			else { Indeterminate?.Invoke(this, args); VisualStateManager.GoToState(this, "Indeterminate", true); }
		}
	}
}

namespace Windows.UI.Xaml.Controls
{
	public partial class Button : Primitives.ButtonBase
	{
		/// <summary>
		/// A click never opens this flyout here, while the UI platform's Button shows its Flyout
		/// when clicked.
		/// </summary>
		public static readonly DependencyProperty FlyoutProperty = DependencyProperty.Register("Flyout", typeof(Primitives.FlyoutBase), typeof(Button), new FrameworkPropertyMetadata(null));

		public Button() { }
		public Primitives.FlyoutBase Flyout { get => (Primitives.FlyoutBase)GetValue(FlyoutProperty); set => SetValue(FlyoutProperty, value); }
	}

	public partial class HyperlinkButton : Primitives.ButtonBase
	{
		public Uri NavigateUri { get; set; }

		/// <summary>A click also opens the link's address, through the launcher.</summary>
		protected override void OnClick()
		{
			base.OnClick();
			if (NavigateUri != null)
			{
				_ = Windows.System.Launcher.LaunchUriAsync(NavigateUri);
			}
		}
	}

	public partial class CheckBox : Primitives.ToggleButton
	{
	}

	public partial class RadioButton : Primitives.ToggleButton
	{
		/// <summary>
		/// Kept but unused: checking a radio button here leaves the others in its group checked,
		/// while the UI platform unchecks the rest of the group.
		/// </summary>
		public string GroupName { get; set; }

		protected override void OnToggle()
		{
			IsChecked = true;
		}
	}

	public class Flyout : Primitives.FlyoutBase
	{
		public UIElement Content { get; set; }
	}
}

namespace Windows.UI.Xaml.Documents
{
	/// <summary>A piece of text; it keeps a store (its DataContext comes from the text block holding it), so it can be bound.</summary>
	public class TextElement : DependencyObject, IDependencyObjectStoreProvider
	{
		private DependencyObjectStore _store;

		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, UIElement.DataContextProperty, UIElement.TemplatedParentProperty));

		public Media.Brush Foreground { get; set; }
		/// <summary>
		/// These are plain values with no effect on the text shown, while the UI platform exposes
		/// them as dependency properties and draws the inline with them.
		/// </summary>
		public double FontSize { get; set; }
		public FontWeight FontWeight { get; set; }
		public FontStyle FontStyle { get; set; }
		public Media.FontFamily FontFamily { get; set; }
		public string Name { get; set; }
	}

	public class Inline : TextElement
	{
	}

	public class Run : Inline
	{
		/// <summary>A change of the text shows in the text block holding the run.</summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(Run),
			new PropertyMetadata("", (s, e) => ((Run)s).Owner?.Inlines.Refresh()));

		public string Text { get => (string)Store.GetValue(TextProperty); set => Store.SetValue(TextProperty, value); }

		internal Controls.TextBlock Owner => Store.Parent as Controls.TextBlock ?? ((Store.Parent as TextElement)?.Store.Parent as Controls.TextBlock);
	}

	public class LineBreak : Inline
	{
	}

	public class Span : Inline
	{
		public InlineCollection Inlines { get; }

		public Span()
		{
			Inlines = new InlineCollection(this);
		}
	}

	public class Bold : Span
	{
	}

	public class Italic : Span
	{
	}

	public class Underline : Span
	{
	}

	public enum UnderlineStyle { None = 0, Single = 1 }

	public sealed class HyperlinkClickEventArgs : RoutedEventArgs
	{
		public HyperlinkClickEventArgs(object originalSource) : base(originalSource) { }
	}

	public class Hyperlink : Span
	{
		public Uri NavigateUri { get; set; }
		public UnderlineStyle UnderlineStyle { get; set; } = UnderlineStyle.Single;

		public event Foundation.TypedEventHandler<Hyperlink, HyperlinkClickEventArgs> Click;

		/// <summary>What a tap on the link does: raises Click and opens the link's address, through the launcher.</summary>
		public void PerformClick()
		{
			Click?.Invoke(this, new HyperlinkClickEventArgs(this));
			if (NavigateUri != null)
			{
				_ = Windows.System.Launcher.LaunchUriAsync(NavigateUri);
			}
		}
	}

	public class InlineCollection : Collection<Inline>
	{
		private readonly DependencyObject _owner;

		internal InlineCollection(DependencyObject owner) { _owner = owner; }

		/// <summary>
		/// Only insertion refreshes the text: removing, replacing or clearing inlines leaves the
		/// block's Text as it was, while the UI platform shows just the inlines that remain.
		/// </summary>
		protected override void InsertItem(int index, Inline item)
		{
			base.InsertItem(index, item);
			item.Store.Parent = _owner;
			Refresh();
		}

		/// <summary>The text block shows the text of its inlines.</summary>
		internal void Refresh()
		{
			if (_owner is Controls.TextBlock block)
			{
				block.Text = Text(block.Inlines);
			}
			else if (_owner is TextElement element && element.Store.Parent is Controls.TextBlock outer)
			{
				outer.Inlines.Refresh();
			}
		}

		/// <summary>
		/// Only text survives: bold, italic, underline and hyperlink spans add their runs' text
		/// with no formatting, and a LineBreak becomes a newline, so Run "a", LineBreak, Bold(Run
		/// "b") gives "a\nb".
		/// </summary>
		private static string Text(IEnumerable<Inline> inlines)
		{
			var text = new global::System.Text.StringBuilder();
			foreach (var inline in inlines)
			{
				if (inline is Run run) text.Append(run.Text);
				else if (inline is LineBreak) text.Append('\n');
				else if (inline is Span span) text.Append(Text(span.Inlines));
			}
			return text.ToString();
		}
	}
}
