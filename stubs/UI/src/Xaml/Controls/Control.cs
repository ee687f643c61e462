// Stand-in for the UI platform's templated controls and panels (Windows.UI.Xaml.Controls): Control applies its
// ControlTemplate as its only child, ContentControl/ContentPresenter show their content (through a DataTemplate when
// one is set), panels hold children. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Windows.UI.Text;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml.Controls
{
	public class ControlTemplate : FrameworkTemplate
	{
		public ControlTemplate() { }
		public ControlTemplate(Func<Android.Views.View> factory) : base(factory) { }
		public Type TargetType { get; set; }
	}

	public class DataTemplateSelector
	{
		public DataTemplate SelectTemplate(object item, DependencyObject container) => SelectTemplateCore(item, container);
		public DataTemplate SelectTemplate(object item) => SelectTemplateCore(item);
		protected virtual DataTemplate SelectTemplateCore(object item, DependencyObject container) => SelectTemplateCore(item);
		protected virtual DataTemplate SelectTemplateCore(object item) => null;
	}

	public class StyleSelector
	{
		public Style SelectStyle(object item, DependencyObject container) => SelectStyleCore(item, container);
		protected virtual Style SelectStyleCore(object item, DependencyObject container) => null;
	}

	public enum Orientation { Vertical = 0, Horizontal = 1 }

	public partial class Control : FrameworkElement
	{
		private static DependencyProperty Reg<T>(string name, object defaultValue = null, PropertyChangedCallback changed = null, bool inherits = false)
			=> DependencyProperty.Register(name, typeof(T), typeof(Control),
				new FrameworkPropertyMetadata(defaultValue ?? default(T), inherits ? FrameworkPropertyMetadataOptions.Inherits : FrameworkPropertyMetadataOptions.None, changed));

		/// <summary>
		/// Changing Template here removes the old template tree and applies the new one at once. On
		/// the platform, templates are applied during the next measure pass or when ApplyTemplate
		/// is called.
		/// </summary>
		public static readonly DependencyProperty TemplateProperty = Reg<ControlTemplate>("Template", null, (s, e) => ((Control)s).OnTemplateChanged());
		public static readonly DependencyProperty ForegroundProperty = Reg<Brush>("Foreground", null, null, true);
		public static readonly DependencyProperty FontSizeProperty = Reg<double>("FontSize", 14.0, null, true);
		public static readonly DependencyProperty FontWeightProperty = Reg<FontWeight>("FontWeight", FontWeights.Normal, null, true);
		public static readonly DependencyProperty FontStyleProperty = Reg<FontStyle>("FontStyle", null, null, true);
		public static readonly DependencyProperty FontFamilyProperty = Reg<FontFamily>("FontFamily", null, null, true);
		public static readonly DependencyProperty PaddingProperty = Reg<Thickness>("Padding");
		public static readonly DependencyProperty BorderBrushProperty = Reg<Brush>("BorderBrush");
		public static readonly DependencyProperty BorderThicknessProperty = Reg<Thickness>("BorderThickness");
		public static readonly DependencyProperty HorizontalContentAlignmentProperty = Reg<HorizontalAlignment>("HorizontalContentAlignment", HorizontalAlignment.Center);
		public static readonly DependencyProperty VerticalContentAlignmentProperty = Reg<VerticalAlignment>("VerticalContentAlignment", VerticalAlignment.Center);
		public static readonly DependencyProperty IsTabStopProperty = Reg<bool>("IsTabStop", true);
		public static readonly DependencyProperty TabNavigationProperty = Reg<Input.KeyboardNavigationMode>("TabNavigation");
		public static readonly DependencyProperty UseSystemFocusVisualsProperty = Reg<bool>("UseSystemFocusVisuals");
		public static readonly DependencyProperty CharacterSpacingProperty = Reg<int>("CharacterSpacing");
		public static readonly DependencyProperty IsTemplateFocusTargetProperty = DependencyProperty.RegisterAttached(
			"IsTemplateFocusTarget", typeof(bool), typeof(Control), new PropertyMetadata(false));

		public static bool UseLegacyLazyApplyTemplate { get; set; }

		public static void SetIsTemplateFocusTarget(FrameworkElement element, bool value) => element.SetValue(IsTemplateFocusTargetProperty, value);
		public static bool GetIsTemplateFocusTarget(FrameworkElement element) => (bool)element.GetValue(IsTemplateFocusTargetProperty);

		public Control() { }
		public Control(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public ControlTemplate Template { get => (ControlTemplate)GetValue(TemplateProperty); set => SetValue(TemplateProperty, value); }
		public Brush Foreground { get => (Brush)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
		public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
		public FontWeight FontWeight { get => (FontWeight)GetValue(FontWeightProperty); set => SetValue(FontWeightProperty, value); }
		public FontStyle FontStyle { get => (FontStyle)GetValue(FontStyleProperty); set => SetValue(FontStyleProperty, value); }
		public FontFamily FontFamily { get => (FontFamily)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
		public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
		public Brush BorderBrush { get => (Brush)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
		public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
		public HorizontalAlignment HorizontalContentAlignment { get => (HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty); set => SetValue(HorizontalContentAlignmentProperty, value); }
		public VerticalAlignment VerticalContentAlignment { get => (VerticalAlignment)GetValue(VerticalContentAlignmentProperty); set => SetValue(VerticalContentAlignmentProperty, value); }
		public bool IsTabStop { get => (bool)GetValue(IsTabStopProperty); set => SetValue(IsTabStopProperty, value); }
		public Input.KeyboardNavigationMode TabNavigation { get => (Input.KeyboardNavigationMode)GetValue(TabNavigationProperty); set => SetValue(TabNavigationProperty, value); }
		public bool UseSystemFocusVisuals { get => (bool)GetValue(UseSystemFocusVisualsProperty); set => SetValue(UseSystemFocusVisualsProperty, value); }
		public int CharacterSpacing { get => (int)GetValue(CharacterSpacingProperty); set => SetValue(CharacterSpacingProperty, value); }
		public object DefaultStyleKey { get; set; }
		public FocusState FocusState { get; private set; }

		/// <summary>The root of the applied template, or null.</summary>
		public UIElement TemplateRoot { get; private set; }

		/// <summary>A template root that is a native view (not a UI element), such as a bindable Android widget.</summary>
		private Android.Views.View _nativeTemplateRoot;

		private void OnTemplateChanged()
		{
			if (TemplateRoot != null)
			{
				RemoveChild(TemplateRoot);
				TemplateRoot = null;
			}
			if (_nativeTemplateRoot != null)
			{
				RemoveView(_nativeTemplateRoot);
				_nativeTemplateRoot = null;
			}
			ApplyTemplate();
		}

		/// <summary>Builds the template's tree as the only child, with this control as its templated parent.</summary>
		public bool ApplyTemplate()
		{
			if (TemplateRoot != null || _nativeTemplateRoot != null || Template == null)
			{
				return false;
			}
			var content = Template.LoadContent();
			if (content is UIElement root)
			{
				TemplateRoot = root;
				root.TemplatedParent = this;
				AddChild(root);
			}
			else if (content != null)
			{
				_nativeTemplateRoot = content;
				(content as IDependencyObjectStoreProvider)?.Store.SetValue(TemplatedParentProperty, this);
				AddView(content);
			}
			else
			{
				return false;
			}
			OnApplyTemplate();
			return true;
		}

		protected DependencyObject GetTemplateChild(string childName)
		{
			if (TemplateRoot == null)
			{
				return null;
			}
			if (NameScope.GetNameScope(TemplateRoot)?.FindName(childName) is DependencyObject found)
			{
				return found;
			}
			return NameScope.FindInNamescopes(TemplateRoot, childName) as DependencyObject;
		}

		/// <summary>
		/// This stub only records the given state and returns true every time. It ignores
		/// IsTabStop, visibility and whether the control is enabled, and it raises neither GotFocus
		/// nor LostFocus. The platform's Focus returns false when the control cannot take focus,
		/// and it raises the focus events when focus moves.
		/// </summary>
		public bool Focus(FocusState value)
		{
			FocusState = value;
			return true;
		}

		public event RoutedEventHandler GotFocus;
		public event RoutedEventHandler LostFocus;

		protected virtual void OnGotFocus(RoutedEventArgs e) => GotFocus?.Invoke(this, e);
		protected virtual void OnLostFocus(RoutedEventArgs e) => LostFocus?.Invoke(this, e);
	}

	public enum FocusState { Unfocused = 0, Pointer = 1, Keyboard = 2, Programmatic = 3 }

	/// <summary>Shows one content: an element as it is, anything else through the ContentTemplate.</summary>
	public partial class ContentControl : Control
	{
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(
			"Content", typeof(object), typeof(ContentControl), new FrameworkPropertyMetadata(null, (s, e) => ((ContentControl)s).OnContentChanged(e.OldValue, e.NewValue)));
		public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register(
			"ContentTemplate", typeof(DataTemplate), typeof(ContentControl), new FrameworkPropertyMetadata(null, (s, e) => ((ContentControl)s).OnContentTemplateChanged((DataTemplate)e.OldValue, (DataTemplate)e.NewValue)));
		public static readonly DependencyProperty ContentTemplateSelectorProperty = DependencyProperty.Register(
			"ContentTemplateSelector", typeof(DataTemplateSelector), typeof(ContentControl), new FrameworkPropertyMetadata(null, (s, e) => ((ContentControl)s).UpdateContentView()));
		public static readonly DependencyProperty ContentTransitionsProperty = DependencyProperty.Register(
			"ContentTransitions", typeof(Media.Animation.TransitionCollection), typeof(ContentControl), new FrameworkPropertyMetadata(null));

		private UIElement _contentView;

		public ContentControl() { }
		public ContentControl(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
		public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
		public DataTemplateSelector ContentTemplateSelector { get => (DataTemplateSelector)GetValue(ContentTemplateSelectorProperty); set => SetValue(ContentTemplateSelectorProperty, value); }
		public Media.Animation.TransitionCollection ContentTransitions { get => (Media.Animation.TransitionCollection)GetValue(ContentTransitionsProperty); set => SetValue(ContentTransitionsProperty, value); }

		/// <summary>The element that shows the content when no template presents it.</summary>
		public UIElement ContentTemplateRoot => _contentView;

		protected virtual void OnContentChanged(object oldValue, object newValue) => UpdateContentView();

		/// <summary>Once a template is applied, a ContentPresenter in it shows the content instead of the control itself.</summary>
		protected override void OnApplyTemplate()
		{
			if (_contentView != null && TemplateRoot != null)
			{
				RemoveChild(_contentView);
				_contentView = null;
			}
			base.OnApplyTemplate();
		}

		protected virtual void OnContentTemplateChanged(DataTemplate oldContentTemplate, DataTemplate newContentTemplate) => UpdateContentView();

		private void UpdateContentView()
		{
			// With a control template, a ContentPresenter in it shows the content.
			if (Template != null)
			{
				return;
			}
			if (_contentView != null)
			{
				RemoveChild(_contentView);
				_contentView = null;
			}
			_contentView = ContentPresenter.CreateView(Content, ContentTemplate, ContentTemplateSelector, this);
			if (_contentView != null)
			{
				AddChild(_contentView);
			}
		}
	}

	public partial class ContentPresenter : FrameworkElement
	{
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(
			"Content", typeof(object), typeof(ContentPresenter), new FrameworkPropertyMetadata(null, (s, e) => ((ContentPresenter)s).UpdateContentView()));
		public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register(
			"ContentTemplate", typeof(DataTemplate), typeof(ContentPresenter), new FrameworkPropertyMetadata(null, (s, e) => ((ContentPresenter)s).UpdateContentView()));
		public static readonly DependencyProperty ContentTemplateSelectorProperty = DependencyProperty.Register(
			"ContentTemplateSelector", typeof(DataTemplateSelector), typeof(ContentPresenter), new FrameworkPropertyMetadata(null, (s, e) => ((ContentPresenter)s).UpdateContentView()));
		public static readonly DependencyProperty ContentTransitionsProperty = DependencyProperty.Register(
			"ContentTransitions", typeof(Media.Animation.TransitionCollection), typeof(ContentPresenter), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register(
			"Foreground", typeof(Brush), typeof(ContentPresenter), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register(
			"FontSize", typeof(double), typeof(ContentPresenter), new FrameworkPropertyMetadata(14.0, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register(
			"FontWeight", typeof(FontWeight), typeof(ContentPresenter), new FrameworkPropertyMetadata(FontWeights.Normal, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register(
			"FontFamily", typeof(FontFamily), typeof(ContentPresenter), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register(
			"TextWrapping", typeof(TextWrapping), typeof(ContentPresenter), new FrameworkPropertyMetadata(TextWrapping.NoWrap));
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register(
			"Padding", typeof(Thickness), typeof(ContentPresenter), new FrameworkPropertyMetadata(default(Thickness)));
		public static readonly DependencyProperty HorizontalContentAlignmentProperty = DependencyProperty.Register(
			"HorizontalContentAlignment", typeof(HorizontalAlignment), typeof(ContentPresenter), new FrameworkPropertyMetadata(HorizontalAlignment.Stretch));
		public static readonly DependencyProperty VerticalContentAlignmentProperty = DependencyProperty.Register(
			"VerticalContentAlignment", typeof(VerticalAlignment), typeof(ContentPresenter), new FrameworkPropertyMetadata(VerticalAlignment.Stretch));

		private UIElement _contentView;

		public ContentPresenter() { }

		public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
		public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
		public DataTemplateSelector ContentTemplateSelector { get => (DataTemplateSelector)GetValue(ContentTemplateSelectorProperty); set => SetValue(ContentTemplateSelectorProperty, value); }
		public Media.Animation.TransitionCollection ContentTransitions { get => (Media.Animation.TransitionCollection)GetValue(ContentTransitionsProperty); set => SetValue(ContentTransitionsProperty, value); }
		public Brush Foreground { get => (Brush)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
		public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
		public FontWeight FontWeight { get => (FontWeight)GetValue(FontWeightProperty); set => SetValue(FontWeightProperty, value); }
		public FontFamily FontFamily { get => (FontFamily)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
		public TextWrapping TextWrapping { get => (TextWrapping)GetValue(TextWrappingProperty); set => SetValue(TextWrappingProperty, value); }
		public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
		public HorizontalAlignment HorizontalContentAlignment { get => (HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty); set => SetValue(HorizontalContentAlignmentProperty, value); }
		public VerticalAlignment VerticalContentAlignment { get => (VerticalAlignment)GetValue(VerticalContentAlignmentProperty); set => SetValue(VerticalContentAlignmentProperty, value); }

		public UIElement ContentTemplateRoot => _contentView;

		private void UpdateContentView()
		{
			if (_contentView != null)
			{
				RemoveChild(_contentView);
				_contentView = null;
			}
			_contentView = CreateView(Content, ContentTemplate, ContentTemplateSelector, this);
			if (_contentView != null)
			{
				AddChild(_contentView);
			}
		}

		/// <summary>An element is shown as it is; other content goes through the template, or shows as text.</summary>
		internal static UIElement CreateView(object content, DataTemplate template, DataTemplateSelector selector, DependencyObject container)
		{
			if (content is UIElement element)
			{
				return element;
			}
			template = template ?? selector?.SelectTemplate(content, container);
			if (template != null)
			{
				var view = template.LoadContent() as UIElement;
				if (view != null)
				{
					view.DataContext = content;
				}
				return view;
			}
			return content == null ? null : new TextBlock { Text = content.ToString() };
		}
	}

	public partial class UserControl : Control
	{
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(
			"Content", typeof(UIElement), typeof(UserControl), new FrameworkPropertyMetadata(null, (s, e) => ((UserControl)s).OnContentChanged((UIElement)e.OldValue, (UIElement)e.NewValue)));

		public UserControl() { }
		public UserControl(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public UIElement Content { get => (UIElement)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

		private void OnContentChanged(UIElement oldValue, UIElement newValue)
		{
			RemoveChild(oldValue);
			AddChild(newValue);
		}
	}

	public class UIElementCollection : Collection<UIElement>
	{
		private readonly UIElement _owner;

		public UIElementCollection(UIElement owner) { _owner = owner; }

		protected override void InsertItem(int index, UIElement item)
		{
			base.InsertItem(index, item);
			_owner.AddChild(item);
		}

		protected override void RemoveItem(int index)
		{
			var item = this[index];
			base.RemoveItem(index);
			_owner.RemoveChild(item);
		}

		protected override void SetItem(int index, UIElement item)
		{
			_owner.RemoveChild(this[index]);
			base.SetItem(index, item);
			_owner.AddChild(item);
		}

		protected override void ClearItems()
		{
			foreach (var item in this.ToList())
			{
				_owner.RemoveChild(item);
			}
			base.ClearItems();
		}

		/// <summary>
		/// Here Move only reorders the list itself: it calls the base methods directly, so the
		/// owner's AddChild and RemoveChild are never called. On the platform, moving an item also
		/// changes where that element sits among the panel's children.
		/// </summary>
		public void Move(uint oldIndex, uint newIndex)
		{
			var item = this[(int)oldIndex];
			base.RemoveItem((int)oldIndex);
			base.InsertItem((int)newIndex, item);
		}
	}

	public partial class Panel : FrameworkElement
	{
		public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register("BorderBrush", typeof(Brush), typeof(Panel), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register("BorderThickness", typeof(Thickness), typeof(Panel), new FrameworkPropertyMetadata(default(Thickness)));
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(Thickness), typeof(Panel), new FrameworkPropertyMetadata(default(Thickness)));
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(Panel), new FrameworkPropertyMetadata(default(CornerRadius)));

		public Panel()
		{
			Children = new UIElementCollection(this);
		}

		public Panel(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Children = new UIElementCollection(this);
		}

		public UIElementCollection Children { get; }
		public Brush BorderBrush { get => (Brush)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
		public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
		public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
		public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
		public Media.Animation.TransitionCollection ChildrenTransitions { get; set; }

		protected void MeasureElement(Android.Views.View element, Foundation.Size availableSize) => (element as UIElement)?.Measure(availableSize);

		protected void ArrangeElement(Android.Views.View element, Foundation.Rect finalRect) => (element as UIElement)?.Arrange(finalRect);

		protected Foundation.Size GetElementDesiredSize(Android.Views.View element) => (element as UIElement)?.DesiredSize ?? default(Foundation.Size);
	}
}
