/*
 * Exposes the app's shared XAML styles, templates and value converters as static properties of the
 * partial GlobalStaticResources class, each built on first read and then cached. Every getter
 * follows the same order: test its Initialized flag, construct the object, store it in the backing
 * field, set the flag, then return the field, so later reads get the same instance. Setters for
 * templates and brushes use a value-provider handler, so the value is produced only when the
 * setter asks for it, and each template builds a fresh Android view tree through a builder's Build
 * call. Implicit styles are empty styles BasedOn the matching named default, and converters are
 * configured by property assignments or by a XamlApply helper.
 */
using LearnEnglish.Views.Controls;
using Umbrella.Modules.ExtendedSplashScreen;
using Umbrella.View.Controls;
using Umbrella.View.Converters;
using Windows.ApplicationModel.Resources;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Shapes;

namespace LearnEnglish
{
	public sealed partial class GlobalStaticResources
	{
		/// <summary>
		/// Style for a FlipView that replaces both its control template and its items panel; it
		/// sets no layout or brush properties of its own.
		/// </summary>
		public static global::Windows.UI.Xaml.Style AudioItemsFlipViewStyle
		{
			get
			{
				// The flag, not a null test on the backing field, decides whether to build, so the
				// style is created at most once per successful initialization.
				if (!_AudioItemsFlipViewStyleInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.FlipView));
					// The ControlTemplate wraps a factory delegate, so each FlipView that applies
					// this style calls Build on a new builder and gets its own view tree rather
					// than a shared one.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler( () =>
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate((global::System.Func<global::Android.Views.View>)(() => { return new  global::LearnEnglish.__Resources._FlipView_75d182c6ada13d762a90130f06c06730_FlipViewRDSC0().Build(); }));
					} )));
					// ItemsPanelTemplate works the same way as the control template: one new panel
					// view per Build call when the FlipView creates its items host.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.Controls.ItemsControl.ItemsPanelProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler( () =>
					{
						return new global::Windows.UI.Xaml.Controls.ItemsPanelTemplate((global::System.Func<global::Android.Views.View>)(() => { return new  global::LearnEnglish.__Resources._FlipView_75d182c6ada13d762a90130f06c06730_FlipViewRDSC1().Build(); }));
					} )));
					// The field is stored before the flag is set, so if any setter construction
					// throws, the flag stays false and the next read tries to build the style
					// again.
					__AudioItemsFlipViewStyleBackingField = style;
					_AudioItemsFlipViewStyleInitialized = true;
				}
				return __AudioItemsFlipViewStyleBackingField;
			}
		}
		/// <summary>
		/// Implicit style for FadingContentControl; unlike the DragDropListView, DelayControl and
		/// splash-screen implicit styles, it carries its own setters instead of being BasedOn a
		/// named default.
		/// </summary>
		public static Style __ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControl
		{
			get
			{
				if(!___ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControlInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style( typeof(FadingContentControl));
					// Both alignments stretch, so by default the control fills the slot its parent
					// gives it, unless a local value overrides the style.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(  FadingContentControl.VerticalAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Stretch));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(  FadingContentControl.HorizontalAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler( () =>
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate((global::System.Func<global::Android.Views.View>)(() => { return new  global::LearnEnglish.__Resources._FadingContentControl_269c710407e3595cb460cca80e7bf1ab_FadingContentControlRDSC0().Build(); }));
					} )));
					____ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControlBackingField = style;
					___ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControlInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControlBackingField;
			}
		}
		/// <summary>
		/// Named default style for ExtendedSplashScreen that only swaps the control template; the
		/// implicit style below inherits from it.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DefaultExtendedSplashScreenStyle
		{
			get
			{
				if (!_DefaultExtendedSplashScreenStyleInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler( () =>
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate((global::System.Func<global::Android.Views.View>)(() => { return new  global::LearnEnglish.__Resources._ExtendedSplashScreen_97e7b6ffd12eb22be21aa05e2883e884_ExtendedSplashScreenRDSC0().Build(); }));
					} )));
					__DefaultExtendedSplashScreenStyleBackingField = style;
					_DefaultExtendedSplashScreenStyleInitialized = true;
				}
				return __DefaultExtendedSplashScreenStyleBackingField;
			}
		}
		/// <summary>
		/// Reading this property also reads DefaultExtendedSplashScreenStyle through BasedOn, so
		/// the default is built first if it does not exist yet, and both end up cached.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreen
		{
			get
			{
				if(!___ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreenInitialized)
				{
					// The style adds no setters of its own; every value comes from the BasedOn
					// default, so changes belong in DefaultExtendedSplashScreenStyle.
					____ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreenBackingField = new global::Windows.UI.Xaml.Style( typeof(global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen))
					{
						BasedOn = DefaultExtendedSplashScreenStyle
					};
					___ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreenInitialized = true;
				}
				return ____ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreenBackingField;
			}
		}
		/// <summary>
		/// Fixed-size ellipse style: 8 by 8 units with 6 units of margin left and right, vertically
		/// centered.
		/// </summary>
		public static global::Windows.UI.Xaml.Style LoginEllipseStyle
		{
			get
			{
				if (!_LoginEllipseStyleInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Shapes.Ellipse));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 8d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 8d));
					// With a width of 8 and margins of 6 on each side, every ellipse in a
					// horizontal row takes 8 + 6 + 6 = 20 units, so five ellipses span 100 units;
					// the top and bottom margins are zero.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Thickness(6d, 0d, 6d, 0d) ));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Center));
					__LoginEllipseStyleBackingField = style;
					_LoginEllipseStyleInitialized = true;
				}
				return __LoginEllipseStyleBackingField;
			}
		}
		/// <summary>
		/// Converter created with its default settings; no properties are set here.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.ReorderItemToContentConverter ReorderItemToContent
		{
			get
			{
				if (!_ReorderItemToContentInitialized)
				{
					__ReorderItemToContentBackingField = new global::LearnEnglish.Views.Converters.ReorderItemToContentConverter();
					_ReorderItemToContentInitialized = true;
				}
				return __ReorderItemToContentBackingField;
			}
		}
		/// <summary>
		/// Converter whose two brushes are taken from the shared Color05Brush and Color10Brush
		/// resources at the time this property is first read.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.OrderingItemToColorConverter OrderingItemToColor
		{
			get
			{
				if (!_OrderingItemToColorInitialized)
				{
					// XamlApply runs the static lambda on the new converter and its result is
					// stored as the converter, so the configured instance is what gets cached. The
					// lambda is static, so it captures nothing and can only reach static members
					// such as the brush properties.
					__OrderingItemToColorBackingField = (new global::LearnEnglish.Views.Converters.OrderingItemToColorConverter()).DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(static converter =>
						{
							converter.CorrectOrderBrush = Color05Brush;
							converter.IncorrectOrderBrush = Color10Brush;
						});
					_OrderingItemToColorInitialized = true;
				}
				return __OrderingItemToColorBackingField;
			}
		}
		/// <summary>
		/// DataTemplate used as the item template for DragDropListView. It is cached as one
		/// instance, but each item created from it gets a new view from Build.
		/// </summary>
		public static global::Windows.UI.Xaml.DataTemplate OptionTemplate
		{
			get
			{
				if (!_OptionTemplateInitialized)
				{
					__OptionTemplateBackingField = new global::Windows.UI.Xaml.DataTemplate((global::System.Func<global::Android.Views.View>)(() => { return new  global::LearnEnglish.__Resources._DragDropListView_4e66711570061866399ddedb6c22d77f_DragDropListViewRDSC0().Build(); }));
					_OptionTemplateInitialized = true;
				}
				return __OptionTemplateBackingField;
			}
		}
		/// <summary>
		/// Named default style for DragDropListView. It sets the control template and the item
		/// template; the implicit style below is based on it.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DefaultDragDropListViewStyle
		{
			get
			{
				if (!_DefaultDragDropListViewStyleInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.DragDropListView));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler( () =>
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate((global::System.Func<global::Android.Views.View>)(() => { return new  global::LearnEnglish.__Resources._DragDropListView_4e66711570061866399ddedb6c22d77f_DragDropListViewRDSC1().Build(); }));
					} )));
					// The handler returns the cached OptionTemplate, so every list styled this way
					// shares the same DataTemplate object, and OptionTemplate is not built until
					// this setter value is first needed.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.Controls.ItemsControl.ItemTemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler( () =>
					{
						return OptionTemplate;
					} )));
					__DefaultDragDropListViewStyleBackingField = style;
					_DefaultDragDropListViewStyleInitialized = true;
				}
				return __DefaultDragDropListViewStyleBackingField;
			}
		}
		/// <summary>
		/// Implicit style for DragDropListView. Reading it forces DefaultDragDropListViewStyle to
		/// be built through BasedOn, and it adds no setters, so edits belong in the default style.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_DragDropListView
		{
			get
			{
				if(!___ImplicitStyle_LearnEnglish_Views_Controls_DragDropListViewInitialized)
				{
					____ImplicitStyle_LearnEnglish_Views_Controls_DragDropListViewBackingField = new global::Windows.UI.Xaml.Style( typeof(global::LearnEnglish.Views.Controls.DragDropListView))
					{
						BasedOn = DefaultDragDropListViewStyle
					};
					___ImplicitStyle_LearnEnglish_Views_Controls_DragDropListViewInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_DragDropListViewBackingField;
			}
		}
		/// <summary>
		/// Default DelayControl style: stretch in both directions, a Color12Brush background, a
		/// delay after the data context, waiting for the inner view, and its own template.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DefaultDelayControlStyle
		{
			get
			{
				if (!_DefaultDelayControlStyleInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.DelayControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Stretch));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
					// The background brush is fetched through a handler, so Color12Brush is read
					// when the setter value is needed, not when this style is built.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler( () =>
					{
						return Color12Brush;
					} )));
					// One tick is 100 nanoseconds, so 1,000,000 ticks is 100,000,000 ns, which is
					// 0.1 seconds, or 100 milliseconds.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Umbrella.View.Controls.DelayControl.DelayAfterDataContextProperty, global::System.TimeSpan.FromTicks((long)1000000L) ));
					// WaitForInnerView is set to true here; the control's behavior for that flag
					// is not part of this code.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Umbrella.View.Controls.DelayControl.WaitForInnerViewProperty, true));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler( () =>
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate((global::System.Func<global::Android.Views.View>)(() => { return new  global::LearnEnglish.__Resources._DelayControl_93e9914bc59fa66f49efe3aa39dad923_DelayControlRDSC0().Build(); }));
					} )));
					__DefaultDelayControlStyleBackingField = style;
					_DefaultDelayControlStyleInitialized = true;
				}
				return __DefaultDelayControlStyleBackingField;
			}
		}
		/// <summary>
		/// Repeats every DefaultDelayControlStyle setter, the 100 ms delay included, and differs
		/// only in the template builder it uses. Changes to the shared values must be made in both
		/// styles, because this one is not BasedOn the default.
		/// </summary>
		public static global::Windows.UI.Xaml.Style VideoPageDelayControlStyle
		{
			get
			{
				if (!_VideoPageDelayControlStyleInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.DelayControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Stretch));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler( () =>
					{
						return Color12Brush;
					} )));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Umbrella.View.Controls.DelayControl.DelayAfterDataContextProperty, global::System.TimeSpan.FromTicks((long)1000000L) ));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Umbrella.View.Controls.DelayControl.WaitForInnerViewProperty, true));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter( global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler( () =>
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate((global::System.Func<global::Android.Views.View>)(() => { return new  global::LearnEnglish.__Resources._DelayControl_93e9914bc59fa66f49efe3aa39dad923_DelayControlRDSC1().Build(); }));
					} )));
					__VideoPageDelayControlStyleBackingField = style;
					_VideoPageDelayControlStyleInitialized = true;
				}
				return __VideoPageDelayControlStyleBackingField;
			}
		}
		/// <summary>
		/// Implicit DelayControl style based on DefaultDelayControlStyle, so controls that set no
		/// style get the default template, and not the one in VideoPageDelayControlStyle.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_Umbrella_View_Controls_DelayControl
		{
			get
			{
				if(!___ImplicitStyle_Umbrella_View_Controls_DelayControlInitialized)
				{
					____ImplicitStyle_Umbrella_View_Controls_DelayControlBackingField = new global::Windows.UI.Xaml.Style( typeof(global::Umbrella.View.Controls.DelayControl))
					{
						BasedOn = DefaultDelayControlStyle
					};
					___ImplicitStyle_Umbrella_View_Controls_DelayControlInitialized = true;
				}
				return ____ImplicitStyle_Umbrella_View_Controls_DelayControlBackingField;
			}
		}
		/// <summary>
		/// Nullable-bool-to-visibility converter whose VisibilityIfTrue is Visible; TrueToCollapsed
		/// below is the same converter type set the other way.
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableBoolToVisibilityConverter TrueToVisible
		{
			get
			{
				if (!_TrueToVisibleInitialized)
				{
					__TrueToVisibleBackingField = new global::Umbrella.View.Converters.FromNullableBoolToVisibilityConverter();
					// The flag is set only after this assignment, so the cached instance is never
					// handed out before VisibilityIfTrue is configured.
					__TrueToVisibleBackingField.VisibilityIfTrue = global::Umbrella.View.Converters.VisibilityIfTrue.Visible;
					_TrueToVisibleInitialized = true;
				}
				return __TrueToVisibleBackingField;
			}
		}
		/// <summary>
		/// Mirror of TrueToVisible, with VisibilityIfTrue set to Collapsed.
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableBoolToVisibilityConverter TrueToCollapsed
		{
			get
			{
				if (!_TrueToCollapsedInitialized)
				{
					__TrueToCollapsedBackingField = new global::Umbrella.View.Converters.FromNullableBoolToVisibilityConverter();
					__TrueToCollapsedBackingField.VisibilityIfTrue = global::Umbrella.View.Converters.VisibilityIfTrue.Collapsed;
					_TrueToCollapsedInitialized = true;
				}
				return __TrueToCollapsedBackingField;
			}
		}
		/// <summary>
		/// Nullable-to-custom-value converter: a null input maps to the string "Collapsed" and any
		/// non-null input to "Visible".
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableToCustomValueConverter NullToCollapsed
		{
			get
			{
				if (!_NullToCollapsedInitialized)
				{
					__NullToCollapsedBackingField = new global::Umbrella.View.Converters.FromNullableToCustomValueConverter();
					// The values are given as strings, not Visibility enum values; the converter
					// or the binding target must accept them in that form.
					__NullToCollapsedBackingField.ValueIfNotNull = "Visible";
					__NullToCollapsedBackingField.ValueIfNull = "Collapsed";
					_NullToCollapsedInitialized = true;
				}
				return __NullToCollapsedBackingField;
			}
		}
		/// <summary>
		/// Same converter type as NullToCollapsed, with the values "True" for non-null and "False"
		/// for null, again as strings.
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableToCustomValueConverter NullToFalse
		{
			get
			{
				if (!_NullToFalseInitialized)
				{
					__NullToFalseBackingField = new global::Umbrella.View.Converters.FromNullableToCustomValueConverter();
					__NullToFalseBackingField.ValueIfNotNull = "True";
					__NullToFalseBackingField.ValueIfNull = "False";
					_NullToFalseInitialized = true;
				}
				return __NullToFalseBackingField;
			}
		}
		/// <summary>
		/// Maps a nullable bool to row-span text: null or false gives "1" and true gives "2". For
		/// example, a true input yields "2" and a null input yields "1".
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter IsFullscreenToRowSpan
		{
			get
			{
				if (!_IsFullscreenToRowSpanInitialized)
				{
					__IsFullscreenToRowSpanBackingField = new global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter();
					__IsFullscreenToRowSpanBackingField.NullOrFalseValue = "1";
					__IsFullscreenToRowSpanBackingField.TrueValue = "2";
					_IsFullscreenToRowSpanInitialized = true;
				}
				return __IsFullscreenToRowSpanBackingField;
			}
		}
		/// <summary>
		/// Opposite of NullToCollapsed: null gives "Visible" and non-null gives "Collapsed".
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableToCustomValueConverter NullToVisible
		{
			get
			{
				if (!_NullToVisibleInitialized)
				{
					__NullToVisibleBackingField = new global::Umbrella.View.Converters.FromNullableToCustomValueConverter();
					__NullToVisibleBackingField.ValueIfNotNull = "Collapsed";
					__NullToVisibleBackingField.ValueIfNull = "Visible";
					_NullToVisibleInitialized = true;
				}
				return __NullToVisibleBackingField;
			}
		}
		/// <summary>
		/// Empty-string converter: an empty value gives "Collapsed" and a non-empty one gives
		/// "Visible". How null input is handled is up to the converter type, not to this code.
		/// </summary>
		public static global::Umbrella.View.Converters.FromEmptyStringToCustomValueConverter EmptyStringToCollapsed
		{
			get
			{
				if (!_EmptyStringToCollapsedInitialized)
				{
					__EmptyStringToCollapsedBackingField = new global::Umbrella.View.Converters.FromEmptyStringToCustomValueConverter();
					__EmptyStringToCollapsedBackingField.ValueIfEmpty = "Collapsed";
					__EmptyStringToCollapsedBackingField.ValueIfNotEmpty = "Visible";
					_EmptyStringToCollapsedInitialized = true;
				}
				return __EmptyStringToCollapsedBackingField;
			}
		}
		/// <summary>
		/// Enumerable converter with VisibilityOnEnumerableHasAny set to Visible;
		/// EnumerableHasAnyToCollapsed below uses the same type with Collapsed.
		/// </summary>
		public static global::Umbrella.View.Converters.FromEnumerableHasAnyToVisibilityConverter EnumerableHasAnyToVisible
		{
			get
			{
				if (!_EnumerableHasAnyToVisibleInitialized)
				{
					__EnumerableHasAnyToVisibleBackingField = new global::Umbrella.View.Converters.FromEnumerableHasAnyToVisibilityConverter();
					__EnumerableHasAnyToVisibleBackingField.VisibilityOnEnumerableHasAny = global::Umbrella.View.Converters.VisibilityOnEnumerableHasAny.Visible;
					_EnumerableHasAnyToVisibleInitialized = true;
				}
				return __EnumerableHasAnyToVisibleBackingField;
			}
		}
		public static global::Umbrella.View.Converters.FromEnumerableHasAnyToVisibilityConverter EnumerableHasAnyToCollapsed
		{
			get
			{
				if (!_EnumerableHasAnyToCollapsedInitialized)
				{
					__EnumerableHasAnyToCollapsedBackingField = new global::Umbrella.View.Converters.FromEnumerableHasAnyToVisibilityConverter();
					__EnumerableHasAnyToCollapsedBackingField.VisibilityOnEnumerableHasAny = global::Umbrella.View.Converters.VisibilityOnEnumerableHasAny.Collapsed;
					_EnumerableHasAnyToCollapsedInitialized = true;
				}
				return __EnumerableHasAnyToCollapsedBackingField;
			}
		}
		/// <summary>
		/// Reverse-bool converter created with its defaults and nothing configured.
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableBoolToReverseBoolConverter BoolToInvertBool
		{
			get
			{
				if (!_BoolToInvertBoolInitialized)
				{
					__BoolToInvertBoolBackingField = new global::Umbrella.View.Converters.FromNullableBoolToReverseBoolConverter();
					_BoolToInvertBoolInitialized = true;
				}
				return __BoolToInvertBoolBackingField;
			}
		}
		/// <summary>
		/// Casing converter with CasingType set to UpperCase.
		/// </summary>
		public static global::Umbrella.View.Converters.FromStringToCasedStringConverter StringToUpperCaseString
		{
			get
			{
				if (!_StringToUpperCaseStringInitialized)
				{
					__StringToUpperCaseStringBackingField = new global::Umbrella.View.Converters.FromStringToCasedStringConverter();
					__StringToUpperCaseStringBackingField.CasingType = global::Umbrella.View.Converters.CasingType.UpperCase;
					_StringToUpperCaseStringInitialized = true;
				}
				return __StringToUpperCaseStringBackingField;
			}
		}
		/// <summary>
		/// Nullable-bool-to-value converter that supplies brushes instead of strings: null or false
		/// gives Color01Brush and true gives Color05Brush.
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter AnswerToColor
		{
			get
			{
				if (!_AnswerToColorInitialized)
				{
					// The brushes are read when this property is first read and then kept in the
					// converter, so later changes to those brush properties do not reach this
					// cached instance.
					__AnswerToColorBackingField = (new global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter()).Converters_8d299039801be2045d37f62b5121ca00_XamlApply(static converter =>
						{
							converter.NullOrFalseValue = Color01Brush;
							converter.TrueValue = Color05Brush;
						});
					_AnswerToColorInitialized = true;
				}
				return __AnswerToColorBackingField;
			}
		}
		/// <summary>
		/// Same converter type as AnswerToColor with different brushes: null or false gives
		/// Color12Brush and true gives Color01Brush.
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter AnswerToFeedbackForeground
		{
			get
			{
				if (!_AnswerToFeedbackForegroundInitialized)
				{
					__AnswerToFeedbackForegroundBackingField = (new global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter()).Converters_8d299039801be2045d37f62b5121ca00_XamlApply(static converter =>
						{
							converter.NullOrFalseValue = Color12Brush;
							converter.TrueValue = Color01Brush;
						});
					_AnswerToFeedbackForegroundInitialized = true;
				}
				return __AnswerToFeedbackForegroundBackingField;
			}
		}
		/// <summary>
		/// Third nullable-bool brush converter: null or false gives Color11Brush and true gives
		/// Color13Brush.
		/// </summary>
		public static global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter IsCorrectToColorBrush
		{
			get
			{
				if (!_IsCorrectToColorBrushInitialized)
				{
					__IsCorrectToColorBrushBackingField = (new global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter()).Converters_8d299039801be2045d37f62b5121ca00_XamlApply(static converter =>
						{
							converter.NullOrFalseValue = Color11Brush;
							converter.TrueValue = Color13Brush;
						});
					_IsCorrectToColorBrushInitialized = true;
				}
				return __IsCorrectToColorBrushBackingField;
			}
		}
		/// <summary>
		/// Resource keyed as test, holding its own BreakDebugConverter instance, separate from the
		/// one in debug.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.BreakDebugConverter test
		{
			get
			{
				if (!_testInitialized)
				{
					__testBackingField = new global::LearnEnglish.Views.Converters.BreakDebugConverter();
					_testInitialized = true;
				}
				return __testBackingField;
			}
		}
		/// <summary>
		/// Resource keyed as debug; it is a second, independent BreakDebugConverter instance, not
		/// the same object as test.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.BreakDebugConverter debug
		{
			get
			{
				if (!_debugInitialized)
				{
					__debugBackingField = new global::LearnEnglish.Views.Converters.BreakDebugConverter();
					_debugInitialized = true;
				}
				return __debugBackingField;
			}
		}
		/// <summary>
		/// TimeSpan-to-string converter created with its defaults.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.TimeSpanToStringConverter TimeSpanToString
		{
			get
			{
				if (!_TimeSpanToStringInitialized)
				{
					__TimeSpanToStringBackingField = new global::LearnEnglish.Views.Converters.TimeSpanToStringConverter();
					_TimeSpanToStringInitialized = true;
				}
				return __TimeSpanToStringBackingField;
			}
		}
		/// <summary>
		/// Milliseconds-to-string converter created with its defaults.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.MillisecondsToStringConverter MillisecondsToString
		{
			get
			{
				if (!_MillisecondsToStringInitialized)
				{
					__MillisecondsToStringBackingField = new global::LearnEnglish.Views.Converters.MillisecondsToStringConverter();
					_MillisecondsToStringInitialized = true;
				}
				return __MillisecondsToStringBackingField;
			}
		}
		/// <summary>
		/// AnswerToColorVisibilityConverter created with its defaults; nothing is configured here.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.AnswerToColorVisibilityConverter AnswerToColorVisibility
		{
			get
			{
				if (!_AnswerToColorVisibilityInitialized)
				{
					__AnswerToColorVisibilityBackingField = new global::LearnEnglish.Views.Converters.AnswerToColorVisibilityConverter();
					_AnswerToColorVisibilityInitialized = true;
				}
				return __AnswerToColorVisibilityBackingField;
			}
		}
		/// <summary>
		/// AssetIdToLocalAssetConverter created with its defaults.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.AssetIdToLocalAssetConverter AssetIdToLocalAsset
		{
			get
			{
				if (!_AssetIdToLocalAssetInitialized)
				{
					__AssetIdToLocalAssetBackingField = new global::LearnEnglish.Views.Converters.AssetIdToLocalAssetConverter();
					_AssetIdToLocalAssetInitialized = true;
				}
				return __AssetIdToLocalAssetBackingField;
			}
		}
		/// <summary>
		/// Index-to-brush converter using Color12Brush as OnBrush and Color02Brush as OffBrush.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.IndexToBrushConverter FlipViewIndexToColor
		{
			get
			{
				if (!_FlipViewIndexToColorInitialized)
				{
					// Configured through XamlApply, so the brush properties are read once when the
					// converter is built and then kept with the cached instance.
					__FlipViewIndexToColorBackingField = (new global::LearnEnglish.Views.Converters.IndexToBrushConverter()).Converters_8d299039801be2045d37f62b5121ca00_XamlApply(static converter =>
						{
							converter.OnBrush = Color12Brush;
							converter.OffBrush = Color02Brush;
						});
					_FlipViewIndexToColorInitialized = true;
				}
				return __FlipViewIndexToColorBackingField;
			}
		}
		/// <summary>
		/// Visibility converter whose VisibleValue is "0" and CollapsedValue is "0.75", both given
		/// as strings.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.FromVisibilityToCustomValueConverter VisibleToTransparent
		{
			get
			{
				if (!_VisibleToTransparentInitialized)
				{
					__VisibleToTransparentBackingField = new global::LearnEnglish.Views.Converters.FromVisibilityToCustomValueConverter();
					__VisibleToTransparentBackingField.VisibleValue = "0";
					__VisibleToTransparentBackingField.CollapsedValue = "0.75";
					_VisibleToTransparentInitialized = true;
				}
				return __VisibleToTransparentBackingField;
			}
		}
		/// <summary>
		/// IsExpectedValueToBoolConverter created with its defaults; nothing is configured here.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.IsExpectedValueToBoolConverter IsSelectedIndexToTrue
		{
			get
			{
				if (!_IsSelectedIndexToTrueInitialized)
				{
					__IsSelectedIndexToTrueBackingField = new global::LearnEnglish.Views.Converters.IsExpectedValueToBoolConverter();
					_IsSelectedIndexToTrueInitialized = true;
				}
				return __IsSelectedIndexToTrueBackingField;
			}
		}
		/// <summary>
		/// Download-size converter whose format string comes from the string resources and which is
		/// tagged with an x:Uid.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.FromDownloadSizeToStringConverter FromDownloadSizeToDownloadString
		{
			get
			{
				if (!_FromDownloadSizeToDownloadStringInitialized)
				{
					// The object initializer sets FormatString before XamlApply runs.
					// GetForCurrentView needs a current view at first access, and the string is
					// read only once, because the converter is then cached.
					__FromDownloadSizeToDownloadStringBackingField = new global::LearnEnglish.Views.Converters.FromDownloadSizeToStringConverter() { FormatString = ResourceLoader.GetForCurrentView().GetString("FromDownloadSizeToDownloadString/FormatString") }.Converters_8d299039801be2045d37f62b5121ca00_XamlApply(static converter =>
						{
							// The x:Uid given here matches the prefix of the resource key used for
							// FormatString above.
							Uno.UI.Helpers.MarkupHelper.SetXUid(converter, "FromDownloadSizeToDownloadString");
						});
					_FromDownloadSizeToDownloadStringInitialized = true;
				}
				return __FromDownloadSizeToDownloadStringBackingField;
			}
		}
	}
}
