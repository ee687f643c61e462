/*
 * Lazily builds and caches app-wide XAML resources as static properties: styles for app controls
 * and framework controls, one brush, and two value converters. Each getter checks its own flag. On
 * the first read it builds the object, stores it in a backing field, sets the flag, and returns
 * the stored instance on every later read. Several styles chain through BasedOn: the implicit
 * SplitView and SlidingVideoPlayer styles read their default styles, and TabsRadioButtonStyle
 * reads BaseTabsRadioButtonStyle. The first read of a derived style therefore builds its base
 * style too. Brush and template setter values are passed as SetterValueProviderHandler delegates,
 * so the referenced brush or template is not fetched while the style is being built.
 */
namespace LearnEnglish
{
	public sealed partial class GlobalStaticResources 
	{
		
		/// <summary>
		/// Implicit style for SurveyControl with a single Template setter. Because the setter holds
		/// a delegate, each invocation creates a fresh ControlTemplate. The template's factory
		/// creates a new builder object and calls Build, so every templated control gets its own
		/// visual tree rather than a shared one.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_SurveyControl
		{
			get
			{
				// The backing field is assigned before the flag is set. Whenever the flag reads
				// true, the field already holds the finished style. The same field-then-flag order
				// is used in every getter below.
				if(!___ImplicitStyle_LearnEnglish_Views_Controls_SurveyControlInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.SurveyControl));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._SurveyControl_f355760b39817275aa7b94ff950c34b2_SurveyControlRDSC0().Build())))));
					____ImplicitStyle_LearnEnglish_Views_Controls_SurveyControlBackingField = visitStyle;
					___ImplicitStyle_LearnEnglish_Views_Controls_SurveyControlInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_SurveyControlBackingField;
			}
		}
		
		/// <summary>
		/// A brush set to Colors.Black with Opacity 0.5, so whatever lies beneath it shows through
		/// at half strength. One instance is created and cached. Every consumer of this key
		/// receives the same brush object, so changing its Color or Opacity at runtime affects all
		/// of them.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush SplitViewDismissBackgroundColor
		{
			get
			{
				if (!_SplitViewDismissBackgroundColorInitialized) {
					__SplitViewDismissBackgroundColorBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush{Color = global::Windows.UI.Colors.Black, Opacity = 0.5};
					_SplitViewDismissBackgroundColorInitialized = true;
				}
			return __SplitViewDismissBackgroundColorBackingField;
			}
		}
		
		/// <summary>
		/// Default SplitView style. Content stretches in both directions. Open and compact pane
		/// lengths and the pane background come from Uno.UI.GlobalStaticResources through
		/// delegates, so those values are read from that class rather than copied here when the
		/// style is built. The template comes from its own builder class.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DefaultSplitViewStyle
		{
			get
			{
				if(!_DefaultSplitViewStyleInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.SplitView));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Stretch));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.SplitView.OpenPaneLengthProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => global::Uno.UI.GlobalStaticResources.SplitViewOpenPaneThemeLength)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.SplitView.CompactPaneLengthProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => global::Uno.UI.GlobalStaticResources.SplitViewCompactPaneThemeLength)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.SplitView.PaneBackgroundProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => global::Uno.UI.GlobalStaticResources.SystemControlPageBackgroundChromeLowBrush)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._SplitView_7220d7f3afad12205ba71dd263c1030b_SplitViewRDSC0().Build())))));
					__DefaultSplitViewStyleBackingField = visitStyle;
					_DefaultSplitViewStyleInitialized = true;
				}
				return __DefaultSplitViewStyleBackingField;
			}
		}
		
		/// <summary>
		/// Adds no setters of its own. It only sets BasedOn to DefaultSplitViewStyle, which serves
		/// as the implicit style for SplitView. Evaluating the initializer reads
		/// DefaultSplitViewStyle, so that style is built on the first access here if it has not
		/// been built already.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_Windows_UI_Xaml_Controls_SplitView
		{
			get
			{
				if(!___ImplicitStyle_Windows_UI_Xaml_Controls_SplitViewInitialized)
				{
					____ImplicitStyle_Windows_UI_Xaml_Controls_SplitViewBackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.SplitView)){BasedOn = DefaultSplitViewStyle};
					___ImplicitStyle_Windows_UI_Xaml_Controls_SplitViewInitialized = true;
				}
				return ____ImplicitStyle_Windows_UI_Xaml_Controls_SplitViewBackingField;
			}
		}
		
		/// <summary>
		/// One converter instance is created on first read and handed to every consumer of this
		/// resource. Any state the converter held would be shared among all bindings that use it.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.MediaPlayerStateToStringConverter MediaPlayerStateToString
		{
			get
			{
				if (!_MediaPlayerStateToStringInitialized) {
					__MediaPlayerStateToStringBackingField = new global::LearnEnglish.Views.Converters.MediaPlayerStateToStringConverter();
					_MediaPlayerStateToStringInitialized = true;
				}
			return __MediaPlayerStateToStringBackingField;
			}
		}
		
		/// <summary>
		/// The converter is built with the string "Collapsed" as its CollapsedValue and "Visible"
		/// as its VisibleValue, set through an object initializer. Like the other resources, one
		/// cached instance is shared by all users.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.FromVisibilityToCustomValueConverter VisibilityToText
		{
			get
			{
				if (!_VisibilityToTextInitialized) {
					__VisibilityToTextBackingField = new global::LearnEnglish.Views.Converters.FromVisibilityToCustomValueConverter{CollapsedValue = "Collapsed", VisibleValue = "Visible"};
					_VisibilityToTextInitialized = true;
				}
			return __VisibilityToTextBackingField;
			}
		}
		
		/// <summary>
		/// Based on DefaultVideoPlayerStyle, so reading this property also evaluates that property.
		/// The Background setter reads Color08Brush through a delegate. This style sets its own
		/// Template, and a setter in a derived style takes precedence over a setter for the same
		/// property in its BasedOn style, so this template replaces any template inherited from the
		/// video player style.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DefaultSlidingVideoPlayerStyle
		{
			get
			{
				if(!_DefaultSlidingVideoPlayerStyleInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.SlidingVideoPlayer)){BasedOn = DefaultVideoPlayerStyle};
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => Color08Brush)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6_SlidingVideoPlayerRDSC0().Build())))));
					__DefaultSlidingVideoPlayerStyleBackingField = visitStyle;
					_DefaultSlidingVideoPlayerStyleInitialized = true;
				}
				return __DefaultSlidingVideoPlayerStyleBackingField;
			}
		}
		
		/// <summary>
		/// Implicit style for SlidingVideoPlayer. It contributes nothing beyond BasedOn, so every
		/// setting comes from DefaultSlidingVideoPlayerStyle and, through it, from
		/// DefaultVideoPlayerStyle.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayer
		{
			get
			{
				if(!___ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayerInitialized)
				{
					____ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayerBackingField = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.SlidingVideoPlayer)){BasedOn = DefaultSlidingVideoPlayerStyle};
					___ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayerInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayerBackingField;
			}
		}
		
		/// <summary>
		/// Style for a Thumb with zero padding. Its template comes from the SliderRDSC0 builder
		/// class.
		/// </summary>
		public static global::Windows.UI.Xaml.Style SliderThumbStyle
		{
			get
			{
				if(!_SliderThumbStyleInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.Primitives.Thumb));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.PaddingProperty, new global::Windows.UI.Xaml.Thickness(0)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._Slider_a52840e75df544fdf8beccda5e086d85_SliderRDSC0().Build())))));
					__SliderThumbStyleBackingField = visitStyle;
					_SliderThumbStyleInitialized = true;
				}
				return __SliderThumbStyleBackingField;
			}
		}
		
		/// <summary>
		/// Style for a Slider whose only setter is its template. It uses the SliderRDSC1 builder
		/// class, which differs from the SliderRDSC0 class used by SliderThumbStyle.
		/// </summary>
		public static global::Windows.UI.Xaml.Style VideoPlayerSliderStyle
		{
			get
			{
				if(!_VideoPlayerSliderStyleInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.Slider));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._Slider_a52840e75df544fdf8beccda5e086d85_SliderRDSC1().Build())))));
					__VideoPlayerSliderStyleBackingField = visitStyle;
					_VideoPlayerSliderStyleInitialized = true;
				}
				return __VideoPlayerSliderStyleBackingField;
			}
		}
		
		/// <summary>
		/// Implicit style for ScrollViewerEx. It only supplies a template, so all other properties
		/// keep the control's own defaults.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerEx
		{
			get
			{
				if(!___ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerExInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.ScrollViewerEx));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._ScrollViewerEx_b2f518b60acd131513537a72577d60bf_ScrollViewerExRDSC0().Build())))));
					____ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerExBackingField = visitStyle;
					___ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerExInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerExBackingField;
			}
		}
		
		/// <summary>
		/// Base style for tab radio buttons. It fixes padding at 0, stretches the button in its
		/// slot while centring its content, and sets Height to 50, FontSize to 12, MinWidth to 0
		/// and FontWeight to Medium. The numbers are written as double literals because these are
		/// double-typed properties, and a boxed int would not match the property type. MinWidth 0
		/// allows buttons narrower than any minimum the control would otherwise impose.
		/// </summary>
		public static global::Windows.UI.Xaml.Style BaseTabsRadioButtonStyle
		{
			get
			{
				if(!_BaseTabsRadioButtonStyleInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.RadioButton));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.PaddingProperty, new global::Windows.UI.Xaml.Thickness(0)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Stretch));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Center));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Center));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 50.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontSizeProperty, 12.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.MinWidthProperty, 0.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontWeightProperty, global::Windows.UI.Text.FontWeights.Medium));
					__BaseTabsRadioButtonStyleBackingField = visitStyle;
					_BaseTabsRadioButtonStyleInitialized = true;
				}
				return __BaseTabsRadioButtonStyleBackingField;
			}
		}
		
		/// <summary>
		/// Layers colours and a template on top of BaseTabsRadioButtonStyle. Background comes from
		/// Color12Brush and Foreground from Color01Brush, both through delegates. The sizing, font
		/// and alignment values are inherited from the base style because this style does not set
		/// them. Reading this property builds the base style first when needed.
		/// </summary>
		public static global::Windows.UI.Xaml.Style TabsRadioButtonStyle
		{
			get
			{
				if(!_TabsRadioButtonStyleInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.RadioButton)){BasedOn = BaseTabsRadioButtonStyle};
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => Color12Brush)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => Color01Brush)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._RadioButton_eef985742196d392cdd2106bba486d67_RadioButtonRDSC0().Build())))));
					__TabsRadioButtonStyleBackingField = visitStyle;
					_TabsRadioButtonStyleInitialized = true;
				}
				return __TabsRadioButtonStyleBackingField;
			}
		}
		
		/// <summary>
		/// RadialProgressBar style with an 18 by 18 size and stroke Thickness 2. Foreground comes
		/// from Color01Brush and Outline from Color07Brush, both through delegates. Background is
		/// SolidColorBrushHelper.Transparent, passed as a value rather than a delegate, so it is
		/// read at the moment this style is built.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DownloadRadialProgressBarStyle
		{
			get
			{
				if(!_DownloadRadialProgressBarStyleInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.RadialProgressBar));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => Color01Brush)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::LearnEnglish.Views.Controls.RadialProgressBar.OutlineProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => Color07Brush)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::LearnEnglish.Views.Controls.RadialProgressBar.ThicknessProperty, 2.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 18.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 18.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_RadialProgressBarRDSC0().Build())))));
					__DownloadRadialProgressBarStyleBackingField = visitStyle;
					_DownloadRadialProgressBarStyleInitialized = true;
				}
				return __DownloadRadialProgressBarStyleBackingField;
			}
		}
		
		/// <summary>
		/// Carries the same setter values as DownloadRadialProgressBarStyle: Color01Brush
		/// foreground, Color07Brush outline, transparent background, Thickness 2 and 18 by 18. The
		/// only difference is its template, which comes from the RDSC1 builder instead of RDSC0.
		/// Changing a shared value here does not change the other style, since each style builds
		/// its own setters.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DownloadSmallRadialProgressBarStyle
		{
			get
			{
				if(!_DownloadSmallRadialProgressBarStyleInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.RadialProgressBar));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => Color01Brush)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::LearnEnglish.Views.Controls.RadialProgressBar.OutlineProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => Color07Brush)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::LearnEnglish.Views.Controls.RadialProgressBar.ThicknessProperty, 2.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 18.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 18.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_RadialProgressBarRDSC1().Build())))));
					__DownloadSmallRadialProgressBarStyleBackingField = visitStyle;
					_DownloadSmallRadialProgressBarStyleInitialized = true;
				}
				return __DownloadSmallRadialProgressBarStyleBackingField;
			}
		}
		
		/// <summary>
		/// A larger RadialProgressBar variant: Thickness 4 and 48 by 48, with the same brushes as
		/// the two download styles and a template from the RDSC2 builder. Relative to its size, the
		/// stroke is proportionally thinner than in the 18-unit styles: 4/48 is about 0.08, against
		/// 2/18 at about 0.11.
		/// </summary>
		public static global::Windows.UI.Xaml.Style AudioPlayRadialProgressBarStyle
		{
			get
			{
				if(!_AudioPlayRadialProgressBarStyleInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.RadialProgressBar));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => Color01Brush)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::LearnEnglish.Views.Controls.RadialProgressBar.OutlineProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => Color07Brush)));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::LearnEnglish.Views.Controls.RadialProgressBar.ThicknessProperty, 4.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 48.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 48.0));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_RadialProgressBarRDSC2().Build())))));
					__AudioPlayRadialProgressBarStyleBackingField = visitStyle;
					_AudioPlayRadialProgressBarStyleInitialized = true;
				}
				return __AudioPlayRadialProgressBarStyleBackingField;
			}
		}
		
		/// <summary>
		/// Implicit style for QuestionFeedback with a single Template setter. As with the other
		/// template delegates, each invocation creates a new ControlTemplate backed by a fresh
		/// builder.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedback
		{
			get
			{
				if(!___ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedbackInitialized)
				{
					var visitStyle = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.QuestionFeedback));
					visitStyle.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, (global::Windows.UI.Xaml.SetterValueProviderHandler)(() => new global::Windows.UI.Xaml.Controls.ControlTemplate((() => new __Resources._QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e_QuestionFeedbackRDSC0().Build())))));
					____ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedbackBackingField = visitStyle;
					___ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedbackInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedbackBackingField;
			}
		}
	}
}
