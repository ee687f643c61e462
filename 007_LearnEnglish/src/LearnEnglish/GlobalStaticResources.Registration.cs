/*
 * Maps resource names to the static styles, templates, brushes, colors, converters, icons and
 * layout values held as properties of GlobalStaticResources, and ties some control types to a
 * default style. Each RegisterResources_ method hands AddResolver a lambda that switches on the
 * requested name and returns the matching static property, or null when the name is not one of
 * that group's keys. Each RegisterImplicitStylesResources_ method passes a control type and a
 * factory lambda to Style.RegisterDefaultStyleForType, naming that group's __ImplicitStyle_
 * property as the type's default style. Such a style can be reached two ways, by key through a
 * resolver and by type through the default-style registration, and both read the same property.
 * The methods keep no state of their own beyond the static properties they read.
 */
using System.Collections.Immutable;
using Uno.Extensions;
using Uno.UI;
using Uno.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;

namespace LearnEnglish
{
	public sealed partial class GlobalStaticResources
	{
		/// <summary>
		/// Adds a resolver for the single key of the ActivityNavigationButtons group. A string
		/// switch compares ordinally and case-sensitively, so a key that differs only in letter
		/// case, or a null name, matches no case and gets null.
		/// </summary>
		private static void RegisterResources_ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633()
		{
			// Nothing inside this lambda runs until it is invoked with a name, so no property is
			// read when the resolver is added; the property getter runs on each matching lookup.
			AddResolver(name =>
			{
				switch(name)
				{
					case "__ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtons": return __ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtons;
				}
				// Null here only means the name is not one of this group's keys; it is not an
				// error value.
				return null;
			});
		}

		/// <summary>
		/// Passes a factory rather than the style itself, so the __ImplicitStyle_ property is read
		/// only when the factory is invoked. The resolver above returns the same property for the
		/// same key, so both paths stay in step whenever the property changes.
		/// </summary>
		private static void RegisterImplicitStylesResources_ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633()
		{
			Style.RegisterDefaultStyleForType(typeof(global::LearnEnglish.Views.Controls.ActivityNavigationButtons), () => __ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtons); 
		}

		/// <summary>
		/// Resolves six item templates, three states (default, skipped, completed) each with a
		/// selected form, plus the control's implicit style.
		/// </summary>
		private static void RegisterResources_ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					// The selected form of each state is its own key. A caller that wants the
					// template for a skipped item that is selected must ask for
					// "SkippedSelectedItemTemplate" exactly, since no key is put together from
					// parts here.
					case "DefaultItemTemplate": return DefaultItemTemplate;
					case "DefaultSelectedItemTemplate": return DefaultSelectedItemTemplate;
					case "SkippedItemTemplate": return SkippedItemTemplate;
					case "SkippedSelectedItemTemplate": return SkippedSelectedItemTemplate;
					case "CompletedItemTemplate": return CompletedItemTemplate;
					case "CompletedSelectedItemTemplate": return CompletedSelectedItemTemplate;
					case "__ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicator": return __ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicator;
				}
				return null;
			});
		}

		/// <summary>
		/// Only the implicit style is bound to the ActivityProgressIndicator type; the six
		/// templates above are reached by key alone.
		/// </summary>
		private static void RegisterImplicitStylesResources_ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223()
		{
			Style.RegisterDefaultStyleForType(typeof(global::LearnEnglish.Views.Controls.ActivityProgressIndicator), () => __ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicator); 
		}

		/// <summary>
		/// Two named AppBarButton styles plus the implicit one. A button asking for
		/// "MenuAppBarButtonStyle" by key gets that property, while the implicit property is also
		/// tied to the AppBarButton type below.
		/// </summary>
		private static void RegisterResources_AppBarButton_89599efd082a33236c2ac999fc5d521e()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "DefaultAppBarButtonStyle": return DefaultAppBarButtonStyle;
					case "MenuAppBarButtonStyle": return MenuAppBarButtonStyle;
					case "__ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButton": return __ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButton;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds a framework control type, Windows.UI.Xaml.Controls.AppBarButton, rather than a
		/// type declared in this app, to the app's own __ImplicitStyle_ property.
		/// </summary>
		private static void RegisterImplicitStylesResources_AppBarButton_89599efd082a33236c2ac999fc5d521e()
		{
			Style.RegisterDefaultStyleForType(typeof(global::Windows.UI.Xaml.Controls.AppBarButton), () => __ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButton); 
		}

		/// <summary>
		/// Holds the presenter template, five state templates (waiting, dark-background waiting,
		/// empty, error, no-network error), three named styles and the implicit style. The keys
		/// with the AVP prefix must be requested with that prefix exactly as written.
		/// </summary>
		private static void RegisterResources_AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "AsyncValuePresenterTemplate": return AsyncValuePresenterTemplate;
					case "AVPWaitingTemplate": return AVPWaitingTemplate;
					case "AVPDarkBackgroundWaitingTemplate": return AVPDarkBackgroundWaitingTemplate;
					case "AVPEmptyTemplate": return AVPEmptyTemplate;
					case "AVPErrorTemplate": return AVPErrorTemplate;
					case "AVPNoNetworkErrorTemplate": return AVPNoNetworkErrorTemplate;
					case "OfflineModeAVPStyle": return OfflineModeAVPStyle;
					case "DefaultAVPStyle": return DefaultAVPStyle;
					case "DarkBackgroundAVPStyle": return DarkBackgroundAVPStyle;
					case "__ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenter": return __ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenter;
				}
				return null;
			});
		}

		/// <summary>
		/// The bound type lives in the Umbrella.View.Controls namespace, yet its default style is
		/// the property held in this app's resources.
		/// </summary>
		private static void RegisterImplicitStylesResources_AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080()
		{
			Style.RegisterDefaultStyleForType(typeof(global::Umbrella.View.Controls.AsyncValuePresenter), () => __ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenter); 
		}

		/// <summary>
		/// "DefaultAudioPlayerStyle" and the implicit key are distinct keys returning distinct
		/// properties; only the implicit one is also bound to the AudioPlayer type below.
		/// </summary>
		private static void RegisterResources_AudioPlayer_6e92aa30d46ad6cfbdc63a019039e4b5()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "DefaultAudioPlayerStyle": return DefaultAudioPlayerStyle;
					case "__ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayer": return __ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayer;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds AudioPlayer to its implicit style through a deferred factory, as the other type
		/// bindings in this class do.
		/// </summary>
		private static void RegisterImplicitStylesResources_AudioPlayer_6e92aa30d46ad6cfbdc63a019039e4b5()
		{
			Style.RegisterDefaultStyleForType(typeof(global::LearnEnglish.Views.Controls.AudioPlayer), () => __ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayer); 
		}

		/// <summary>
		/// Only the implicit-style key is exposed for BottomFlyoutControl, so no alternative style
		/// for it can be resolved by name from this group.
		/// </summary>
		private static void RegisterResources_BottomFlyoutControl_c54662dcb673796f455f3f3d033d4195()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "__ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControl": return __ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControl;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds BottomFlyoutControl to the same property its resolver key returns.
		/// </summary>
		private static void RegisterImplicitStylesResources_BottomFlyoutControl_c54662dcb673796f455f3f3d033d4195()
		{
			Style.RegisterDefaultStyleForType(typeof(global::LearnEnglish.Views.Controls.BottomFlyoutControl), () => __ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControl); 
		}

		/// <summary>
		/// Resolves fourteen named button styles and no implicit key. Nothing in this class binds
		/// Button to a default style, so each of these is applied only where a view names its key.
		/// </summary>
		private static void RegisterResources_Button_30fae87e1533da282e25a78cf24d115a()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "HiddenButtonStyle": return HiddenButtonStyle;
					case "TransparentYellowButtonStyle": return TransparentYellowButtonStyle;
					case "MainHubButtonStyle": return MainHubButtonStyle;
					case "BottomPageButtonStyle": return BottomPageButtonStyle;
					case "ActivityPageButtonStyle": return ActivityPageButtonStyle;
					case "LandingPageButtonStyle": return LandingPageButtonStyle;
					case "VideoPlayerButtonStyle": return VideoPlayerButtonStyle;
					case "ControlButtonStyle": return ControlButtonStyle;
					case "CloseButtonStyle": return CloseButtonStyle;
					case "YellowCloseButtonStyle": return YellowCloseButtonStyle;
					case "RevealButtonStyle": return RevealButtonStyle;
					case "DeleteButtonStyle": return DeleteButtonStyle;
					case "InputButtonStyle": return InputButtonStyle;
					case "ProfileButtonStyle": return ProfileButtonStyle;
				}
				return null;
			});
		}

		/// <summary>
		/// Brushes and plain colors share a numbering but are separate keys: "Color01Brush" and
		/// "Color01" each return their own property. Asking for "Color15" or "SecondaryColor07"
		/// returns null, since the primary set stops at 14 and the secondary set at 06.
		/// </summary>
		private static void RegisterResources_Colors_9f6a8ac6f2b340095533fbba801e1209()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "TransparentColorBrush": return TransparentColorBrush;
					case "Color01Brush": return Color01Brush;
					case "Color02Brush": return Color02Brush;
					case "Color03Brush": return Color03Brush;
					case "Color04Brush": return Color04Brush;
					case "Color05Brush": return Color05Brush;
					case "Color06Brush": return Color06Brush;
					case "Color07Brush": return Color07Brush;
					case "Color08Brush": return Color08Brush;
					case "Color09Brush": return Color09Brush;
					case "Color10Brush": return Color10Brush;
					case "Color11Brush": return Color11Brush;
					case "Color12Brush": return Color12Brush;
					case "Color13Brush": return Color13Brush;
					case "Color14Brush": return Color14Brush;
					case "SecondaryColor01Brush": return SecondaryColor01Brush;
					case "SecondaryColor02Brush": return SecondaryColor02Brush;
					case "SecondaryColor03Brush": return SecondaryColor03Brush;
					case "SecondaryColor04Brush": return SecondaryColor04Brush;
					case "SecondaryColor05Brush": return SecondaryColor05Brush;
					case "SecondaryColor06Brush": return SecondaryColor06Brush;
					case "SplashscreenColorBrush": return SplashscreenColorBrush;
					// The two gradient keys sit among the brushes and resolve the same way; their
					// place in the switch has no effect on the lookup.
					case "LessonImageGradient": return LessonImageGradient;
					case "PlayerControlsGradientOverlay": return PlayerControlsGradientOverlay;
					case "Color01": return Color01;
					case "Color02": return Color02;
					case "Color03": return Color03;
					case "Color04": return Color04;
					case "Color05": return Color05;
					case "Color06": return Color06;
					case "Color07": return Color07;
					case "Color08": return Color08;
					case "Color09": return Color09;
					case "Color10": return Color10;
					case "Color11": return Color11;
					case "Color12": return Color12;
					case "Color13": return Color13;
					case "Color14": return Color14;
					case "SecondaryColor01": return SecondaryColor01;
					case "SecondaryColor02": return SecondaryColor02;
					case "SecondaryColor03": return SecondaryColor03;
					case "SecondaryColor04": return SecondaryColor04;
					case "SecondaryColor05": return SecondaryColor05;
					case "SecondaryColor06": return SecondaryColor06;
					case "SplashscreenColor": return SplashscreenColor;
				}
				return null;
			});
		}

		/// <summary>
		/// The implicit key sits between named styles. A string switch has no order of evaluation
		/// that matters, so a new key may be added at any position in the list with the same
		/// result.
		/// </summary>
		private static void RegisterResources_CommandBar_94703dbdd764cb8525d5976920c5032a()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "DefaultCommandBarStyle": return DefaultCommandBarStyle;
					case "__ImplicitStyle_Windows_UI_Xaml_Controls_CommandBar": return __ImplicitStyle_Windows_UI_Xaml_Controls_CommandBar;
					case "NoBorderCommandBarStyle": return NoBorderCommandBarStyle;
					case "TransparentCommandBarStyle": return TransparentCommandBarStyle;
					case "HiddenCommandBarStyle": return HiddenCommandBarStyle;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds the framework CommandBar type to the implicit property listed in the resolver
		/// above.
		/// </summary>
		private static void RegisterImplicitStylesResources_CommandBar_94703dbdd764cb8525d5976920c5032a()
		{
			Style.RegisterDefaultStyleForType(typeof(global::Windows.UI.Xaml.Controls.CommandBar), () => __ImplicitStyle_Windows_UI_Xaml_Controls_CommandBar); 
		}

		/// <summary>
		/// Puts a margin value and a data template in one group. Every case returns through a
		/// single common type, so a caller must cast the result to the type it expects.
		/// </summary>
		private static void RegisterResources_CommonTemplates_0c29bbe3c224ae6399194957f0659377()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "DownloadVisibleToMargin": return DownloadVisibleToMargin;
					case "TalkTemplate": return TalkTemplate;
				}
				return null;
			});
		}

		/// <summary>
		/// Converters that bindings look up by key. Keys are matched exactly as written, including
		/// the lower-case "test" and "debug"; a request for "Test" returns null.
		/// </summary>
		private static void RegisterResources_Converters_8d299039801be2045d37f62b5121ca00()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "TrueToVisible": return TrueToVisible;
					case "TrueToCollapsed": return TrueToCollapsed;
					case "NullToCollapsed": return NullToCollapsed;
					case "NullToFalse": return NullToFalse;
					case "IsFullscreenToRowSpan": return IsFullscreenToRowSpan;
					case "NullToVisible": return NullToVisible;
					case "EmptyStringToCollapsed": return EmptyStringToCollapsed;
					case "EnumerableHasAnyToVisible": return EnumerableHasAnyToVisible;
					case "EnumerableHasAnyToCollapsed": return EnumerableHasAnyToCollapsed;
					case "BoolToInvertBool": return BoolToInvertBool;
					case "StringToUpperCaseString": return StringToUpperCaseString;
					case "AnswerToColor": return AnswerToColor;
					case "AnswerToFeedbackForeground": return AnswerToFeedbackForeground;
					case "IsCorrectToColorBrush": return IsCorrectToColorBrush;
					case "test": return test;
					case "debug": return debug;
					case "TimeSpanToString": return TimeSpanToString;
					case "MillisecondsToString": return MillisecondsToString;
					case "AnswerToColorVisibility": return AnswerToColorVisibility;
					case "AssetIdToLocalAsset": return AssetIdToLocalAsset;
					case "FlipViewIndexToColor": return FlipViewIndexToColor;
					case "VisibleToTransparent": return VisibleToTransparent;
					case "IsSelectedIndexToTrue": return IsSelectedIndexToTrue;
					case "FromDownloadSizeToDownloadString": return FromDownloadSizeToDownloadString;
					case "FromDownloadSizeToRemoveDownloadString": return FromDownloadSizeToRemoveDownloadString;
					case "IsWaitingOrRefreshingToTrue": return IsWaitingOrRefreshingToTrue;
					case "IsValuePresentToTrue": return IsValuePresentToTrue;
					case "ActiveCommandToCommand": return ActiveCommandToCommand;
					// The four status keys each return a separate property, so a binding must pick
					// the exact output it wants (bool, inverse bool, visible or collapsed) by
					// name.
					case "StatusToBool": return StatusToBool;
					case "StatusToInverseBool": return StatusToInverseBool;
					case "StatusToVisible": return StatusToVisible;
					case "StatusToCollapsed": return StatusToCollapsed;
				}
				return null;
			});
		}

		/// <summary>
		/// Two named styles plus the implicit one for DelayControl; a page that wants the
		/// video-page look asks for "VideoPageDelayControlStyle" by key.
		/// </summary>
		private static void RegisterResources_DelayControl_93e9914bc59fa66f49efe3aa39dad923()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "DefaultDelayControlStyle": return DefaultDelayControlStyle;
					case "VideoPageDelayControlStyle": return VideoPageDelayControlStyle;
					case "__ImplicitStyle_Umbrella_View_Controls_DelayControl": return __ImplicitStyle_Umbrella_View_Controls_DelayControl;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds a control type from the Umbrella.View.Controls namespace to the implicit property
		/// held in this app.
		/// </summary>
		private static void RegisterImplicitStylesResources_DelayControl_93e9914bc59fa66f49efe3aa39dad923()
		{
			Style.RegisterDefaultStyleForType(typeof(global::Umbrella.View.Controls.DelayControl), () => __ImplicitStyle_Umbrella_View_Controls_DelayControl); 
		}

		/// <summary>
		/// Of the five keys in this group, only the __ImplicitStyle_ one is also tied to the
		/// DragDropListView type below; the others, including "DefaultDragDropListViewStyle", are
		/// reached by key alone.
		/// </summary>
		private static void RegisterResources_DragDropListView_4e66711570061866399ddedb6c22d77f()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "ReorderItemToContent": return ReorderItemToContent;
					case "OrderingItemToColor": return OrderingItemToColor;
					case "OptionTemplate": return OptionTemplate;
					case "DefaultDragDropListViewStyle": return DefaultDragDropListViewStyle;
					case "__ImplicitStyle_LearnEnglish_Views_Controls_DragDropListView": return __ImplicitStyle_LearnEnglish_Views_Controls_DragDropListView;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds DragDropListView to its implicit style.
		/// </summary>
		private static void RegisterImplicitStylesResources_DragDropListView_4e66711570061866399ddedb6c22d77f()
		{
			Style.RegisterDefaultStyleForType(typeof(global::LearnEnglish.Views.Controls.DragDropListView), () => __ImplicitStyle_LearnEnglish_Views_Controls_DragDropListView); 
		}

		/// <summary>
		/// A single named style for ellipses, with no type binding, so it applies only where a view
		/// asks for "LoginEllipseStyle".
		/// </summary>
		private static void RegisterResources_Ellipse_57cf28346581e7efed185769d64d9cdb()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "LoginEllipseStyle": return LoginEllipseStyle;
				}
				return null;
			});
		}

		/// <summary>
		/// A named style and an implicit style for the splash screen control; they are separate
		/// properties.
		/// </summary>
		private static void RegisterResources_ExtendedSplashScreen_97e7b6ffd12eb22be21aa05e2883e884()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "DefaultExtendedSplashScreenStyle": return DefaultExtendedSplashScreenStyle;
					case "__ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreen": return __ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreen;
				}
				return null;
			});
		}

		/// <summary>
		/// The namespace and the class share the name ExtendedSplashScreen, and the global:: prefix
		/// with the full path makes typeof resolve the class instead of the namespace.
		/// </summary>
		private static void RegisterImplicitStylesResources_ExtendedSplashScreen_97e7b6ffd12eb22be21aa05e2883e884()
		{
			Style.RegisterDefaultStyleForType(typeof(global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen), () => __ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreen); 
		}

		/// <summary>
		/// Only the implicit-style key is exposed for FadingContentControl.
		/// </summary>
		private static void RegisterResources_FadingContentControl_269c710407e3595cb460cca80e7bf1ab()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "__ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControl": return __ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControl;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds FadingContentControl to the property its resolver key returns.
		/// </summary>
		private static void RegisterImplicitStylesResources_FadingContentControl_269c710407e3595cb460cca80e7bf1ab()
		{
			Style.RegisterDefaultStyleForType(typeof(global::LearnEnglish.Views.Controls.FadingContentControl), () => __ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControl); 
		}

		/// <summary>
		/// One named FlipView style and no type binding, so it is used only where it is named.
		/// </summary>
		private static void RegisterResources_FlipView_75d182c6ada13d762a90130f06c06730()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "AudioItemsFlipViewStyle": return AudioItemsFlipViewStyle;
				}
				return null;
			});
		}

		/// <summary>
		/// Although its key begins with "Default", this style is not bound to GridViewItem as a
		/// type default here; it is reached only by key.
		/// </summary>
		private static void RegisterResources_GridViewItem_aa395081e09cbf6b8d00271f85eaa401()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "DefaultGridViewItemStyle": return DefaultGridViewItemStyle;
				}
				return null;
			});
		}

		/// <summary>
		/// Icon lookups by name. Every key but one returns the property of the same name; the
		/// exception is the captions alias further down.
		/// </summary>
		private static void RegisterResources_Icons_39aedf1fa971723a6da0b88b1f4f4b52()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "PlayIcon": return PlayIcon;
					case "ReplayIcon": return ReplayIcon;
					case "PauseIcon": return PauseIcon;
					case "SkipForwardIcon": return SkipForwardIcon;
					case "SkipBackwardIcon": return SkipBackwardIcon;
					case "DownArrowIcon": return DownArrowIcon;
					case "BackArrowIcon": return BackArrowIcon;
					// The property returned here is also returned for the "ClosedCaptionIcon" key
					// below, so changing it changes both lookups; the enabled look is reached only
					// by asking for "ClosedCaptionEnabledIcon".
					case "ClosedCaptionDisabledIcon": return ClosedCaptionDisabledIcon;
					case "ClosedCaptionEnabledIcon": return ClosedCaptionEnabledIcon;
					// The video player's captions button asks for this name; captions start off.
					case "ClosedCaptionIcon": return ClosedCaptionDisabledIcon;
					case "CloseIcon": return CloseIcon;
					case "SmallCloseIcon": return SmallCloseIcon;
					case "ViewingPointSeparatorIcon": return ViewingPointSeparatorIcon;
					case "RightArrowIcon": return RightArrowIcon;
					case "QuoteArrowIcon": return QuoteArrowIcon;
					case "SlowdownOnIcon": return SlowdownOnIcon;
					case "SlowdownOffIcon": return SlowdownOffIcon;
					case "ShowPasswordIcon": return ShowPasswordIcon;
					case "BookmarkIcon": return BookmarkIcon;
					case "BookmarkedIcon": return BookmarkedIcon;
					case "LessonBookmarkedIcon": return LessonBookmarkedIcon;
					case "BookmarkedItemIcon": return BookmarkedItemIcon;
					case "BookmarkListEmptyIcon": return BookmarkListEmptyIcon;
					case "DownloadIcon": return DownloadIcon;
					case "DownloadedIcon": return DownloadedIcon;
					case "LessonDownloadedIcon": return LessonDownloadedIcon;
					case "DownloadedItemIcon": return DownloadedItemIcon;
					case "DownloadListEmptyIcon": return DownloadListEmptyIcon;
					case "OfflineIcon": return OfflineIcon;
					case "LoadingIcon": return LoadingIcon;
					case "EmptyStateIcon": return EmptyStateIcon;
					case "ErrorIcon": return ErrorIcon;
					case "FeedbackBackgroundIcon": return FeedbackBackgroundIcon;
					case "ClearFieldsIcon": return ClearFieldsIcon;
					case "SettingsIcon": return SettingsIcon;
					case "HelpIcon": return HelpIcon;
					case "FeedbackIcon": return FeedbackIcon;
					case "LogoutIcon": return LogoutIcon;
					case "DottedMenuIcon": return DottedMenuIcon;
					case "CheckmarkIcon": return CheckmarkIcon;
					case "ReorderIcon": return ReorderIcon;
					case "ReorderValidatedIcon": return ReorderValidatedIcon;
					case "BubbleCornerIcon": return BubbleCornerIcon;
					case "AudioPlayIcon": return AudioPlayIcon;
					case "AudioPauseIcon": return AudioPauseIcon;
					case "PreviousArrowIcon": return PreviousArrowIcon;
					case "NextArrowIcon": return NextArrowIcon;
					case "AboutIcon": return AboutIcon;
					case "ResetIcon": return ResetIcon;
				}
				return null;
			});
		}

		/// <summary>
		/// Named and implicit styles for the ImageEx control from the Umbrella.View.Legacy.Controls
		/// namespace.
		/// </summary>
		private static void RegisterResources_ImageEx_d4375e33e2bded27121ac494bf522498()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "DefaultImageExStyle": return DefaultImageExStyle;
					case "__ImplicitStyle_Umbrella_View_Legacy_Controls_ImageEx": return __ImplicitStyle_Umbrella_View_Legacy_Controls_ImageEx;
				}
				return null;
			});
		}

		/// <summary>
		/// The full Legacy path keeps this binding on that ImageEx type and no other type of the
		/// same name.
		/// </summary>
		private static void RegisterImplicitStylesResources_ImageEx_d4375e33e2bded27121ac494bf522498()
		{
			Style.RegisterDefaultStyleForType(typeof(global::Umbrella.View.Legacy.Controls.ImageEx), () => __ImplicitStyle_Umbrella_View_Legacy_Controls_ImageEx); 
		}

		/// <summary>
		/// Two named styles, one of them for a presenter that shows an image, plus the implicit
		/// style.
		/// </summary>
		private static void RegisterResources_ImagePresenter_154cd5f74bb17d1c769d224f3d91ad69()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "DefaultImagePresenterStyle": return DefaultImagePresenterStyle;
					case "DefaultImagePresenterWithImageStyle": return DefaultImagePresenterWithImageStyle;
					case "__ImplicitStyle_Umbrella_View_Controls_ImagePresenter": return __ImplicitStyle_Umbrella_View_Controls_ImagePresenter;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds ImagePresenter to its implicit property.
		/// </summary>
		private static void RegisterImplicitStylesResources_ImagePresenter_154cd5f74bb17d1c769d224f3d91ad69()
		{
			Style.RegisterDefaultStyleForType(typeof(global::Umbrella.View.Controls.ImagePresenter), () => __ImplicitStyle_Umbrella_View_Controls_ImagePresenter); 
		}

		/// <summary>
		/// Layout values such as heights, elevations and corner radii, kept under keys like the
		/// styles are. No type binding follows, so every entry is read by name only.
		/// </summary>
		private static void RegisterResources_LayoutConstants_e96f3fdc1b0e94178e72360b48b2b472()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "TrueValue": return TrueValue;
					case "FalseValue": return FalseValue;
					case "FieldHeaderAnimationEasing": return FieldHeaderAnimationEasing;
					case "InputPadding": return InputPadding;
					case "InputBorderThickness": return InputBorderThickness;
					case "SectionHeaderHeight": return SectionHeaderHeight;
					case "ListHeaderHeight": return ListHeaderHeight;
					case "ContactItemHeight": return ContactItemHeight;
					case "ButtonElevation": return ButtonElevation;
					case "CardElevation": return CardElevation;
					case "CommandBarElevation": return CommandBarElevation;
					case "FloatingActionButtonElevation": return FloatingActionButtonElevation;
					case "SearchBarElevation": return SearchBarElevation;
					case "ButtonCornerRadius": return ButtonCornerRadius;
					case "CardCornerRadius": return CardCornerRadius;
					case "TextBoxCornerRadius": return TextBoxCornerRadius;
				}
				return null;
			});
		}

		/// <summary>
		/// Only the implicit-style key is exposed for LessonCommandBar.
		/// </summary>
		private static void RegisterResources_LessonCommandBar_93b3a18208f00fc09ab44ff69b347ae6()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "__ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBar": return __ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBar;
				}
				return null;
			});
		}

		/// <summary>
		/// LessonCommandBar gets its own factory, separate from the one registered for the
		/// framework CommandBar type above.
		/// </summary>
		private static void RegisterImplicitStylesResources_LessonCommandBar_93b3a18208f00fc09ab44ff69b347ae6()
		{
			Style.RegisterDefaultStyleForType(typeof(global::LearnEnglish.Views.Controls.LessonCommandBar), () => __ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBar); 
		}

		/// <summary>
		/// Two named ListView styles, reached only by key; no default style is bound to ListView in
		/// this class.
		/// </summary>
		private static void RegisterResources_ListView_e9084b624724c2b23e97ebaa5421bf14()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "MatchingAnswersListViewStyle": return MatchingAnswersListViewStyle;
					case "SnapListViewStyle": return SnapListViewStyle;
				}
				return null;
			});
		}

		/// <summary>
		/// The implicit-style key is the only entry for ListViewHeaderItem.
		/// </summary>
		private static void RegisterResources_ListViewHeaderItem_6ccda71b52b7193ae31d3264f75a4885()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "__ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItem": return __ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItem;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds the framework ListViewHeaderItem type to the app's implicit property.
		/// </summary>
		private static void RegisterImplicitStylesResources_ListViewHeaderItem_6ccda71b52b7193ae31d3264f75a4885()
		{
			Style.RegisterDefaultStyleForType(typeof(global::Windows.UI.Xaml.Controls.ListViewHeaderItem), () => __ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItem); 
		}

		/// <summary>
		/// Six named item styles plus the implicit one. The implicit property is also bound to the
		/// ListViewItem type below; the named ones apply only where their key is given.
		/// </summary>
		private static void RegisterResources_ListViewItem_33bbb1cc85f8252137621eed237e112c()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "TranscriptListViewItemStyle": return TranscriptListViewItemStyle;
					case "__ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItem": return __ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItem;
					case "NotSelectableListViewItemStyle": return NotSelectableListViewItemStyle;
					case "SingleAnswerIncorrectItemStyle": return SingleAnswerIncorrectItemStyle;
					case "SingleAnswerCorrectItemStyle": return SingleAnswerCorrectItemStyle;
					case "PickerListViewItemStyle": return PickerListViewItemStyle;
					case "SurveyListViewItemStyle": return SurveyListViewItemStyle;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds the framework ListViewItem type to the implicit property listed second in the
		/// resolver above.
		/// </summary>
		private static void RegisterImplicitStylesResources_ListViewItem_33bbb1cc85f8252137621eed237e112c()
		{
			Style.RegisterDefaultStyleForType(typeof(global::Windows.UI.Xaml.Controls.ListViewItem), () => __ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItem); 
		}

		/// <summary>
		/// Two named menu item styles, reached by key only; no type binding follows for
		/// MenuFlyoutItem.
		/// </summary>
		private static void RegisterResources_MenuFlyoutItem_a196ef8123ba268ece6059d98affa338()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "ActivityMenuFlyoutItemStyle": return ActivityMenuFlyoutItemStyle;
					case "NextActivityMenuFlyoutItemStyle": return NextActivityMenuFlyoutItemStyle;
				}
				return null;
			});
		}

		/// <summary>
		/// Converter keys and a section header template resolve through the same group as the
		/// list's implicit style. Each key is matched exactly as spelled, so "WatchToVisibile" must
		/// be requested in that form.
		/// </summary>
		private static void RegisterResources_ParallaxListView_2486a2797e66c718a319a48d267c8665()
		{
			AddResolver(name =>
			{
				switch(name)
				{
					case "StringToBorderColor": return StringToBorderColor;
					case "StringToBackgroundColor": return StringToBackgroundColor;
					case "WatchToVisibile": return WatchToVisibile;
					case "WatchToCollapsed": return WatchToCollapsed;
					case "BeforeWatchToText": return BeforeWatchToText;
					case "BeforeWatchToVisible": return BeforeWatchToVisible;
					case "SectionHeaderTemplate": return SectionHeaderTemplate;
					case "__ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListView": return __ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListView;
				}
				return null;
			});
		}

		/// <summary>
		/// Binds ParallaxListView to its implicit property through a deferred factory, like the
		/// other type bindings in this class.
		/// </summary>
		private static void RegisterImplicitStylesResources_ParallaxListView_2486a2797e66c718a319a48d267c8665()
		{
			Style.RegisterDefaultStyleForType(typeof(global::LearnEnglish.Views.Controls.ParallaxListView), () => __ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListView); 
		}
	}
}
