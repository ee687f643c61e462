/*
 * Lazily builds and caches the shared XAML styles and templates for a bottom flyout, an audio
 * player, an async value presenter, app bar buttons, an activity progress indicator and activity
 * navigation buttons. Each public static property pairs a bool flag with a backing field. The
 * first get constructs the Style or template and sets the flag, and later gets return that same
 * cached object. Styles refer to one another in two ways: BasedOn reads the base property's getter
 * at once, so the base is built first, while SetterValueProviderHandler lambdas defer reading a
 * template property until the setter's value is requested. Templates hold factory lambdas that
 * call Build() on __Resources classes, so caching a template creates no visual tree.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;
namespace LearnEnglish
{
	public sealed partial class GlobalStaticResources
	{
		/// <summary>
		/// Fields come in pairs, one bool flag and one backing field per property below. Each
		/// getter tests only the flag, not the field, to decide whether to build, so the flag must
		/// be set only after the field has been assigned.
		/// </summary>
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControlInitialized;
		private static Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControlBackingField;
		private static bool _DefaultAudioPlayerStyleInitialized;
		private static Windows.UI.Xaml.Style __DefaultAudioPlayerStyleBackingField;
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayerInitialized;
		private static Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayerBackingField;
		private static bool _AsyncValuePresenterTemplateInitialized;
		private static Windows.UI.Xaml.Controls.ControlTemplate __AsyncValuePresenterTemplateBackingField;
		private static bool _AVPWaitingTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __AVPWaitingTemplateBackingField;
		private static bool _AVPDarkBackgroundWaitingTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __AVPDarkBackgroundWaitingTemplateBackingField;
		private static bool _AVPEmptyTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __AVPEmptyTemplateBackingField;
		private static bool _AVPErrorTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __AVPErrorTemplateBackingField;
		private static bool _AVPNoNetworkErrorTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __AVPNoNetworkErrorTemplateBackingField;
		private static bool _OfflineModeAVPStyleInitialized;
		private static Windows.UI.Xaml.Style __OfflineModeAVPStyleBackingField;
		private static bool _DefaultAVPStyleInitialized;
		private static Windows.UI.Xaml.Style __DefaultAVPStyleBackingField;
		private static bool _DarkBackgroundAVPStyleInitialized;
		private static Windows.UI.Xaml.Style __DarkBackgroundAVPStyleBackingField;
		private static bool ___ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenterInitialized;
		private static Windows.UI.Xaml.Style ____ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenterBackingField;
		private static bool _DefaultAppBarButtonStyleInitialized;
		private static Windows.UI.Xaml.Style __DefaultAppBarButtonStyleBackingField;
		private static bool _MenuAppBarButtonStyleInitialized;
		private static Windows.UI.Xaml.Style __MenuAppBarButtonStyleBackingField;
		private static bool ___ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButtonInitialized;
		private static Windows.UI.Xaml.Style ____ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButtonBackingField;
		private static bool _DefaultItemTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __DefaultItemTemplateBackingField;
		private static bool _DefaultSelectedItemTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __DefaultSelectedItemTemplateBackingField;
		private static bool _SkippedItemTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __SkippedItemTemplateBackingField;
		private static bool _SkippedSelectedItemTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __SkippedSelectedItemTemplateBackingField;
		private static bool _CompletedItemTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __CompletedItemTemplateBackingField;
		private static bool _CompletedSelectedItemTemplateInitialized;
		private static Windows.UI.Xaml.DataTemplate __CompletedSelectedItemTemplateBackingField;
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicatorInitialized;
		private static Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicatorBackingField;
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtonsInitialized;
		private static Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtonsBackingField;
		/// <summary>
		/// Implicit style for BottomFlyoutControl that sets only its control template.
		/// </summary>
		public static Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControl
		{
			get
			{
				if (!___ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControlInitialized)
				{
					// The handler lambda creates a new ControlTemplate each time it is invoked,
					// rather than reusing a cached property. Build() runs only when that
					// template's own factory is called, not while this Style is being constructed.
					____ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControlBackingField = new Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.BottomFlyoutControl))
					{
						Setters =
						{
							new Setter(Control.TemplateProperty, new SetterValueProviderHandler(() => new ControlTemplate(() => new __Resources._BottomFlyoutControl_c54662dcb673796f455f3f3d033d4195_BottomFlyoutControlRDSC0().Build()))),
						},
					};
					// Setting the flag after the assignment means that if the Style constructor
					// throws, the next get tries to build again instead of returning an unset
					// field.
					___ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControlInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControlBackingField;
			}
		}
		/// <summary>
		/// Named AudioPlayer style that sets a Background and a control template. It also serves as
		/// the base for the implicit AudioPlayer style.
		/// </summary>
		public static Windows.UI.Xaml.Style DefaultAudioPlayerStyle
		{
			get
			{
				if (!_DefaultAudioPlayerStyleInitialized)
				{
					// Background is supplied through a handler lambda, so TransparentColorBrush is
					// not read while this Style is constructed, only when the setter value is
					// requested.
					__DefaultAudioPlayerStyleBackingField = new Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.AudioPlayer))
					{
						Setters =
						{
							new Setter(FrameworkElement.BackgroundProperty, new SetterValueProviderHandler(() => TransparentColorBrush)),
							new Setter(Control.TemplateProperty, new SetterValueProviderHandler(() => new ControlTemplate(() => new __Resources._AudioPlayer_6e92aa30d46ad6cfbdc63a019039e4b5_AudioPlayerRDSC0().Build()))),
						},
					};
					_DefaultAudioPlayerStyleInitialized = true;
				}
				return __DefaultAudioPlayerStyleBackingField;
			}
		}
		/// <summary>
		/// Implicit AudioPlayer style with no setters of its own, so it carries exactly the
		/// Background and Template of DefaultAudioPlayerStyle.
		/// </summary>
		public static Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayer
		{
			get
			{
				if (!___ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayerInitialized)
				{
					// Reading DefaultAudioPlayerStyle here runs its getter, so the first get of
					// this property also builds and caches the base style before this one is
					// stored.
					____ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayerBackingField = new Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.AudioPlayer))
					{
						BasedOn = DefaultAudioPlayerStyle,
					};
					___ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayerInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayerBackingField;
			}
		}
		/// <summary>
		/// Single shared ControlTemplate for AsyncValuePresenter. All three AVP styles below return
		/// this cached instance from their Template setter instead of creating their own.
		/// </summary>
		public static Windows.UI.Xaml.Controls.ControlTemplate AsyncValuePresenterTemplate
		{
			get
			{
				if (!_AsyncValuePresenterTemplateInitialized)
				{
					// Only the factory delegate is stored here, and Build() runs when the template
					// is instantiated.
					__AsyncValuePresenterTemplateBackingField = new Windows.UI.Xaml.Controls.ControlTemplate(() => new __Resources._AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC0().Build());
					_AsyncValuePresenterTemplateInitialized = true;
				}
				return __AsyncValuePresenterTemplateBackingField;
			}
		}
		/// <summary>
		/// Template used for both the waiting and refreshing states in DefaultAVPStyle and
		/// OfflineModeAVPStyle.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate AVPWaitingTemplate
		{
			get
			{
				if (!_AVPWaitingTemplateInitialized)
				{
					__AVPWaitingTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC1().Build());
					_AVPWaitingTemplateInitialized = true;
				}
				return __AVPWaitingTemplateBackingField;
			}
		}
		/// <summary>
		/// Replacement for AVPWaitingTemplate. DarkBackgroundAVPStyle uses it for both its waiting
		/// and refreshing states.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate AVPDarkBackgroundWaitingTemplate
		{
			get
			{
				if (!_AVPDarkBackgroundWaitingTemplateInitialized)
				{
					__AVPDarkBackgroundWaitingTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC2().Build());
					_AVPDarkBackgroundWaitingTemplateInitialized = true;
				}
				return __AVPDarkBackgroundWaitingTemplateBackingField;
			}
		}
		/// <summary>
		/// Empty-state template, referenced only by DefaultAVPStyle. OfflineModeAVPStyle uses
		/// AVPNoNetworkErrorTemplate for that state instead.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate AVPEmptyTemplate
		{
			get
			{
				if (!_AVPEmptyTemplateInitialized)
				{
					__AVPEmptyTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC3().Build());
					_AVPEmptyTemplateInitialized = true;
				}
				return __AVPEmptyTemplateBackingField;
			}
		}
		/// <summary>
		/// Error-state template, referenced only by DefaultAVPStyle.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate AVPErrorTemplate
		{
			get
			{
				if (!_AVPErrorTemplateInitialized)
				{
					__AVPErrorTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC4().Build());
					_AVPErrorTemplateInitialized = true;
				}
				return __AVPErrorTemplateBackingField;
			}
		}
		/// <summary>
		/// OfflineModeAVPStyle assigns this template to both its EmptyTemplate and its
		/// ErrorTemplate.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate AVPNoNetworkErrorTemplate
		{
			get
			{
				if (!_AVPNoNetworkErrorTemplateInitialized)
				{
					__AVPNoNetworkErrorTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080_AsyncValuePresenterRDSC5().Build());
					_AVPNoNetworkErrorTemplateInitialized = true;
				}
				return __AVPNoNetworkErrorTemplateBackingField;
			}
		}
		/// <summary>
		/// Full AsyncValuePresenter style that does not use BasedOn. It differs from
		/// DefaultAVPStyle only in its empty and error templates, which both resolve to
		/// AVPNoNetworkErrorTemplate. The template setters read the cached properties through
		/// handlers, while the two bool setters take literal true values at construction.
		/// </summary>
		public static Windows.UI.Xaml.Style OfflineModeAVPStyle
		{
			get
			{
				if (!_OfflineModeAVPStyleInitialized)
				{
					// Every template setter returns a shared cached property, so presenters using
					// this style and DefaultAVPStyle share the same AsyncValuePresenterTemplate
					// and AVPWaitingTemplate instances.
					__OfflineModeAVPStyleBackingField = new Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.AsyncValuePresenter))
					{
						Setters =
						{
							new Setter(Control.TemplateProperty, new SetterValueProviderHandler(() => AsyncValuePresenterTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.WaitingTemplateProperty, new SetterValueProviderHandler(() => AVPWaitingTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.EmptyTemplateProperty, new SetterValueProviderHandler(() => AVPNoNetworkErrorTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.ErrorTemplateProperty, new SetterValueProviderHandler(() => AVPNoNetworkErrorTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.RefreshingTemplateProperty, new SetterValueProviderHandler(() => AVPWaitingTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.CanReuseValueTemplateOnDataChangedProperty, true),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.ShowLoadingOnInitProperty, true),
						},
					};
					// The flag is set only after the whole initializer, including every Setter,
					// has completed.
					_OfflineModeAVPStyleInitialized = true;
				}
				return __OfflineModeAVPStyleBackingField;
			}
		}
		/// <summary>
		/// Base style for AsyncValuePresenter. It sets the control template, waiting, empty, error
		/// and refreshing templates, and sets CanReuseValueTemplateOnDataChanged and
		/// ShowLoadingOnInit to true. DarkBackgroundAVPStyle and the implicit presenter style both
		/// derive from it, so a change here reaches both of them.
		/// </summary>
		public static Windows.UI.Xaml.Style DefaultAVPStyle
		{
			get
			{
				if (!_DefaultAVPStyleInitialized)
				{
					// Waiting and Refreshing both point at AVPWaitingTemplate, so the two states
					// render the same template.
					__DefaultAVPStyleBackingField = new Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.AsyncValuePresenter))
					{
						Setters =
						{
							new Setter(Control.TemplateProperty, new SetterValueProviderHandler(() => AsyncValuePresenterTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.WaitingTemplateProperty, new SetterValueProviderHandler(() => AVPWaitingTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.EmptyTemplateProperty, new SetterValueProviderHandler(() => AVPEmptyTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.ErrorTemplateProperty, new SetterValueProviderHandler(() => AVPErrorTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.RefreshingTemplateProperty, new SetterValueProviderHandler(() => AVPWaitingTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.CanReuseValueTemplateOnDataChangedProperty, true),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.ShowLoadingOnInitProperty, true),
						},
					};
					_DefaultAVPStyleInitialized = true;
				}
				return __DefaultAVPStyleBackingField;
			}
		}
		/// <summary>
		/// Only the waiting and refreshing templates are replaced here, and everything else comes
		/// from DefaultAVPStyle. Traced through, a presenter using this style gets Template set to
		/// AsyncValuePresenterTemplate, Waiting and Refreshing set to
		/// AVPDarkBackgroundWaitingTemplate, Empty set to AVPEmptyTemplate, Error set to
		/// AVPErrorTemplate, and both bool properties set to true.
		/// </summary>
		public static Windows.UI.Xaml.Style DarkBackgroundAVPStyle
		{
			get
			{
				if (!_DarkBackgroundAVPStyleInitialized)
				{
					// The BasedOn assignment in this initializer builds DefaultAVPStyle first if
					// it does not exist yet. Under XAML style inheritance, the two local setters
					// take precedence over the base's setters for the same properties.
					__DarkBackgroundAVPStyleBackingField = new Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.AsyncValuePresenter))
					{
						BasedOn = DefaultAVPStyle,
						Setters =
						{
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.WaitingTemplateProperty, new SetterValueProviderHandler(() => AVPDarkBackgroundWaitingTemplate)),
							new Setter(global::Umbrella.View.Controls.AsyncValuePresenter.RefreshingTemplateProperty, new SetterValueProviderHandler(() => AVPDarkBackgroundWaitingTemplate)),
						},
					};
					_DarkBackgroundAVPStyleInitialized = true;
				}
				return __DarkBackgroundAVPStyleBackingField;
			}
		}
		/// <summary>
		/// Implicit AsyncValuePresenter style that adds nothing to DefaultAVPStyle, so a presenter
		/// with no explicit style gets the default templates and flags.
		/// </summary>
		public static Windows.UI.Xaml.Style __ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenter
		{
			get
			{
				if (!___ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenterInitialized)
				{
					____ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenterBackingField = new Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.AsyncValuePresenter))
					{
						BasedOn = DefaultAVPStyle,
					};
					___ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenterInitialized = true;
				}
				return ____ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenterBackingField;
			}
		}
		/// <summary>
		/// Base AppBarButton style that sets only Foreground.
		/// </summary>
		public static Windows.UI.Xaml.Style DefaultAppBarButtonStyle
		{
			get
			{
				if (!_DefaultAppBarButtonStyleInitialized)
				{
					// Unlike the handler setters elsewhere, SolidColorBrushHelper.Black is read
					// right away when this Style is constructed.
					__DefaultAppBarButtonStyleBackingField = new Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.AppBarButton))
					{
						Setters =
						{
							new Setter(Control.ForegroundProperty, SolidColorBrushHelper.Black),
						},
					};
					_DefaultAppBarButtonStyleInitialized = true;
				}
				return __DefaultAppBarButtonStyleBackingField;
			}
		}
		/// <summary>
		/// Derives from DefaultAppBarButtonStyle and adds no setters, so its effective values are
		/// those of the default style: a black Foreground.
		/// </summary>
		public static Windows.UI.Xaml.Style MenuAppBarButtonStyle
		{
			get
			{
				if (!_MenuAppBarButtonStyleInitialized)
				{
					// Reading DefaultAppBarButtonStyle here builds it first if it has not been
					// built yet. The implicit AppBarButton style below shares the same cached
					// base.
					__MenuAppBarButtonStyleBackingField = new Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.AppBarButton))
					{
						BasedOn = DefaultAppBarButtonStyle,
					};
					_MenuAppBarButtonStyleInitialized = true;
				}
				return __MenuAppBarButtonStyleBackingField;
			}
		}
		/// <summary>
		/// Implicit AppBarButton style with the same BasedOn and no setters of its own, so it
		/// behaves like MenuAppBarButtonStyle but is a separate Style instance.
		/// </summary>
		public static Windows.UI.Xaml.Style __ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButton
		{
			get
			{
				if (!___ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButtonInitialized)
				{
					____ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButtonBackingField = new Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.AppBarButton))
					{
						BasedOn = DefaultAppBarButtonStyle,
					};
					___ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButtonInitialized = true;
				}
				return ____ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButtonBackingField;
			}
		}
		/// <summary>
		/// First of six item templates for ActivityProgressIndicator, which come in normal and
		/// selected pairs for the default, skipped and completed states. Only the implicit
		/// indicator style below references them, each one through its own dependency property.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate DefaultItemTemplate
		{
			get
			{
				if (!_DefaultItemTemplateInitialized)
				{
					__DefaultItemTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC0().Build());
					_DefaultItemTemplateInitialized = true;
				}
				return __DefaultItemTemplateBackingField;
			}
		}
		/// <summary>
		/// Selected counterpart of DefaultItemTemplate, assigned to
		/// DefaultSelectedItemTemplateProperty.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate DefaultSelectedItemTemplate
		{
			get
			{
				if (!_DefaultSelectedItemTemplateInitialized)
				{
					__DefaultSelectedItemTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC1().Build());
					_DefaultSelectedItemTemplateInitialized = true;
				}
				return __DefaultSelectedItemTemplateBackingField;
			}
		}
		/// <summary>
		/// Normal template for the skipped state, assigned to SkippedItemTemplateProperty.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate SkippedItemTemplate
		{
			get
			{
				if (!_SkippedItemTemplateInitialized)
				{
					__SkippedItemTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC2().Build());
					_SkippedItemTemplateInitialized = true;
				}
				return __SkippedItemTemplateBackingField;
			}
		}
		/// <summary>
		/// Selected counterpart of SkippedItemTemplate, assigned to
		/// SkippedSelectedItemTemplateProperty.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate SkippedSelectedItemTemplate
		{
			get
			{
				if (!_SkippedSelectedItemTemplateInitialized)
				{
					__SkippedSelectedItemTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC3().Build());
					_SkippedSelectedItemTemplateInitialized = true;
				}
				return __SkippedSelectedItemTemplateBackingField;
			}
		}
		/// <summary>
		/// Normal template for the completed state, assigned to CompletedItemTemplateProperty.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate CompletedItemTemplate
		{
			get
			{
				if (!_CompletedItemTemplateInitialized)
				{
					__CompletedItemTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC4().Build());
					_CompletedItemTemplateInitialized = true;
				}
				return __CompletedItemTemplateBackingField;
			}
		}
		/// <summary>
		/// Selected counterpart of CompletedItemTemplate, assigned to
		/// CompletedSelectedItemTemplateProperty, the last of the six.
		/// </summary>
		public static Windows.UI.Xaml.DataTemplate CompletedSelectedItemTemplate
		{
			get
			{
				if (!_CompletedSelectedItemTemplateInitialized)
				{
					__CompletedSelectedItemTemplateBackingField = new Windows.UI.Xaml.DataTemplate(() => new __Resources._ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC5().Build());
					_CompletedSelectedItemTemplateInitialized = true;
				}
				return __CompletedSelectedItemTemplateBackingField;
			}
		}
		/// <summary>
		/// Implicit style that centres ActivityProgressIndicator both horizontally and vertically.
		/// It also supplies all six state templates plus a control template built with the seventh
		/// __Resources builder.
		/// </summary>
		public static Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicator
		{
			get
			{
				if (!___ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicatorInitialized)
				{
					// The alignment values are fixed at construction, while the six item templates
					// are read lazily through handlers from their cached properties. The control
					// template lambda creates a new ControlTemplate on each invocation, unlike the
					// item templates, which are shared.
					____ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicatorBackingField = new Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.ActivityProgressIndicator))
					{
						Setters =
						{
							new Setter(FrameworkElement.HorizontalAlignmentProperty, Windows.UI.Xaml.HorizontalAlignment.Center),
							new Setter(FrameworkElement.VerticalAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Center),
							new Setter(global::LearnEnglish.Views.Controls.ActivityProgressIndicator.DefaultItemTemplateProperty, new SetterValueProviderHandler(() => DefaultItemTemplate)),
							new Setter(global::LearnEnglish.Views.Controls.ActivityProgressIndicator.DefaultSelectedItemTemplateProperty, new SetterValueProviderHandler(() => DefaultSelectedItemTemplate)),
							new Setter(global::LearnEnglish.Views.Controls.ActivityProgressIndicator.SkippedItemTemplateProperty, new SetterValueProviderHandler(() => SkippedItemTemplate)),
							new Setter(global::LearnEnglish.Views.Controls.ActivityProgressIndicator.SkippedSelectedItemTemplateProperty, new SetterValueProviderHandler(() => SkippedSelectedItemTemplate)),
							new Setter(global::LearnEnglish.Views.Controls.ActivityProgressIndicator.CompletedItemTemplateProperty, new SetterValueProviderHandler(() => CompletedItemTemplate)),
							new Setter(global::LearnEnglish.Views.Controls.ActivityProgressIndicator.CompletedSelectedItemTemplateProperty, new SetterValueProviderHandler(() => CompletedSelectedItemTemplate)),
							new Setter(Control.TemplateProperty, new SetterValueProviderHandler(() => new ControlTemplate(() => new __Resources._ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC6().Build()))),
						},
					};
					// The flag is set once the Style with all nine setters has been assigned.
					___ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicatorInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicatorBackingField;
			}
		}
		/// <summary>
		/// Implicit ActivityNavigationButtons style whose only setter supplies a control template.
		/// </summary>
		public static Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtons
		{
			get
			{
				if (!___ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtonsInitialized)
				{
					// As with BottomFlyoutControl, each invocation of the handler creates a fresh
					// ControlTemplate around the builder's Build() call, and nothing is read from
					// a cached template property.
					____ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtonsBackingField = new Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.ActivityNavigationButtons))
					{
						Setters =
						{
							new Setter(Control.TemplateProperty, new SetterValueProviderHandler(() => new ControlTemplate(() => new __Resources._ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633_ActivityNavigationButtonsRDSC0().Build()))),
						},
					};
					___ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtonsInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtonsBackingField;
			}
		}
	}
}
