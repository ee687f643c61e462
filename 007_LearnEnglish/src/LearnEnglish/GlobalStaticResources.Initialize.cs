/*
 * Sets up the app's shared XAML resources and makes them findable by name. The static constructor
 * creates the list of name-to-object lookup functions, sets each per-resource Initialized flag to
 * false, and assigns the plain values such as sizes, thicknesses, corner radii and default colors.
 * It then calls Initialize, which runs its body at most once. That body first initializes each
 * referenced library's resource class and registers that library's FindResource as a lookup
 * function. After that it registers this assembly's own groups of resources, one group at a time.
 * Every lookup function takes a resource name and returns the matching object, or null when it
 * does not know the name.
 */
using LearnEnglish.Core;
using LearnEnglish.Core.Account;
using LearnEnglish.Core.Assets;
using LearnEnglish.Core.Checkpoints;
using LearnEnglish.Core.Feedback;
using LearnEnglish.Core.InAppNotifications;
using LearnEnglish.Core.Lesson;
using LearnEnglish.Core.Lesson.Activities;
using LearnEnglish.Core.Lesson.Grouping;
using LearnEnglish.Core.AudioPlayback;
using LearnEnglish.Core.BookmarkedActivities;
using LearnEnglish.Core.LibraryArchive;
using LearnEnglish.Core.Library;
using LearnEnglish.Core.MilestonesPath;
using LearnEnglish.Core.Repository;
using LearnEnglish.Core.Media;
using LearnEnglish.Core.Notifications;
using LearnEnglish.Core.Utils;
using LearnEnglish.Core.AssetsArchive;
using LearnEnglish.Core.Tutorial;
using LearnEnglish.Views.Controls.Activities;
using LearnEnglish.Views.Pages.Profile;
using LearnEnglish.Views.Pages.Lesson;
using LearnEnglish.Views.Pages.LibraryDate.Downloads;
using LearnEnglish.Views.Pages.LibraryDate.Bookmarks;
using LearnEnglish.Views.Pages.AudioTalk;
using LearnEnglish.Mvvm;
using LearnEnglish.Core.DeepLinks;
using LearnEnglish.Core.NetworkAvailability;

namespace LearnEnglish
{
	public sealed partial class GlobalStaticResources
	{
		/// <summary>
		/// C# runs a static constructor once, before the first use of any static member of the
		/// class. So the first touch of GlobalStaticResources, including a direct call to
		/// Initialize from outside, runs everything here first. The body has a fixed order: create
		/// the list, reset the flags, set the fixed values, and call Initialize last.
		/// </summary>
		static GlobalStaticResources()
		{
			// The resolver list is created before the Initialize call at the end of this
			// constructor. Every registration made during Initialize therefore happens after the
			// list exists. Moving this line below that call would change that order.
			_resolvers = new global::System.Collections.Generic.List<global::System.Func<string, object>>();
			// Each flag set false here belongs to the resource of the same name, and false marks
			// that resource as not built yet. A bool field in C# already starts as false, so these
			// lines keep the value it would have anyway. They also list, in one place, every
			// resource that is tracked this way.
			_DefaultVideoPlayerStyleInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayerInitialized = false;
			_NativeDefaultToggleSwitchInitialized = false;
			___ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitchInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButtonInitialized = false;
			_LoginTextBoxStyleInitialized = false;
			___ImplicitStyle_Windows_UI_Xaml_Controls_TextBoxInitialized = false;
			_DefaultTypoInitialized = false;
			_Typo01Initialized = false;
			_Typo02Initialized = false;
			_Typo03Initialized = false;
			_Typo04Initialized = false;
			_Typo08Initialized = false;
			_Typo09Initialized = false;
			_Typo10Initialized = false;
			_Typo11Initialized = false;
			_Typo12Initialized = false;
			_Typo13Initialized = false;
			_Typo14Initialized = false;
			_Typo15Initialized = false;
			_Typo16Initialized = false;
			_Typo17Initialized = false;
			_Typo18Initialized = false;
			_Typo19Initialized = false;
			_Typo20Initialized = false;
			_Typo22Initialized = false;
			_Typo23Initialized = false;
			_Typo25Initialized = false;
			_Typo26Initialized = false;
			_Typo28Initialized = false;
			_Typo29Initialized = false;
			_Typo30Initialized = false;
			_Typo32Initialized = false;
			_Typo37Initialized = false;
			_Typo40Initialized = false;
			_Typo41Initialized = false;
			_Typo42Initialized = false;
			_Typo43Initialized = false;
			_Typo44Initialized = false;
			_Typo45Initialized = false;
			_Typo46Initialized = false;
			_Typo47Initialized = false;
			_Typo48Initialized = false;
			_Typo49Initialized = false;
			_Typo50Initialized = false;
			_EmptyStateTitleTypoInitialized = false;
			_EmptyStateInstructionTypoInitialized = false;
			// Not every entry is a flag. Some entries, such as these two doubles, are given their
			// final values right here, with no Initialized flag of their own.
			TextControlThemeMinHeight = 32d;
			TextControlThemeMinWidth = 64d;
			_ApplicationForegroundThemeBrushInitialized = false;
			_ApplicationHeaderForegroundThemeBrushInitialized = false;
			_ApplicationPageBackgroundThemeBrushInitialized = false;
			_ApplicationPointerOverForegroundThemeBrushInitialized = false;
			_ApplicationPressedForegroundThemeBrushInitialized = false;
			_ApplicationSecondaryForegroundThemeBrushInitialized = false;
			_FocusVisualBlackStrokeThemeBrushInitialized = false;
			_FocusVisualWhiteStrokeThemeBrushInitialized = false;
			_SettingsFlyoutBackgroundThemeBrushInitialized = false;
			_SettingsFlyoutBackButtonPointerOverBackgroundThemeBrushInitialized = false;
			_SettingsFlyoutHeaderBackgroundThemeBrushInitialized = false;
			_SettingsFlyoutHeaderForegroundThemeBrushInitialized = false;
			_ContentControlThemeFontFamilyInitialized = false;
			// Another value set directly with no flag: a double font size of 14.667.
			ControlContentThemeFontSize = 14.667;
			___ImplicitStyle_LearnEnglish_Views_Controls_SurveyControlInitialized = false;
			_SplitViewDismissBackgroundColorInitialized = false;
			_DefaultSplitViewStyleInitialized = false;
			___ImplicitStyle_Windows_UI_Xaml_Controls_SplitViewInitialized = false;
			_MediaPlayerStateToStringInitialized = false;
			_VisibilityToTextInitialized = false;
			_DefaultSlidingVideoPlayerStyleInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayerInitialized = false;
			_SliderThumbStyleInitialized = false;
			_VideoPlayerSliderStyleInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerExInitialized = false;
			_BaseTabsRadioButtonStyleInitialized = false;
			_TabsRadioButtonStyleInitialized = false;
			_DownloadRadialProgressBarStyleInitialized = false;
			_DownloadSmallRadialProgressBarStyleInitialized = false;
			_AudioPlayRadialProgressBarStyleInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedbackInitialized = false;
			_XamlDefaultProgressBarInitialized = false;
			___ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBarInitialized = false;
			_LoginPasswordBoxStyleInitialized = false;
			___ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBoxInitialized = false;
			_StringToBorderColorInitialized = false;
			_StringToBackgroundColorInitialized = false;
			_WatchToVisibileInitialized = false;
			_WatchToCollapsedInitialized = false;
			_BeforeWatchToTextInitialized = false;
			_BeforeWatchToVisibleInitialized = false;
			_SectionHeaderTemplateInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListViewInitialized = false;
			_ActivityMenuFlyoutItemStyleInitialized = false;
			_NextActivityMenuFlyoutItemStyleInitialized = false;
			_TranscriptListViewItemStyleInitialized = false;
			___ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItemInitialized = false;
			_NotSelectableListViewItemStyleInitialized = false;
			_SingleAnswerIncorrectItemStyleInitialized = false;
			_SingleAnswerCorrectItemStyleInitialized = false;
			_PickerListViewItemStyleInitialized = false;
			_SurveyListViewItemStyleInitialized = false;
			___ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItemInitialized = false;
			_MatchingAnswersListViewStyleInitialized = false;
			_SnapListViewStyleInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBarInitialized = false;
			// TrueValue and FalseValue keep the two bool constants as static values under fixed
			// names, ready to be returned like any other named resource.
			TrueValue = true;
			FalseValue = false;
			_FieldHeaderAnimationEasingInitialized = false;
			// A Thickness made from the two arguments 0 and 4. Its value is fixed here at type
			// setup, with no Initialized flag.
			InputPadding = new global::Windows.UI.Xaml.Thickness(0d, 4d);
			// The Windows.UI.Xaml.Thickness constructor with four arguments takes them in the
			// order left, top, right, bottom. Here only the bottom side is 1, so a border drawn
			// with this thickness shows as a single line along the bottom edge.
			InputBorderThickness = new global::Windows.UI.Xaml.Thickness(0d, 0d, 0d, 1d);
			// These heights and elevations are plain doubles, set once here and never recomputed
			// in this file.
			SectionHeaderHeight = 30d;
			ListHeaderHeight = 20d;
			ContactItemHeight = 72d;
			ButtonElevation = 2d;
			CardElevation = 2d;
			CommandBarElevation = 1d;
			FloatingActionButtonElevation = 6d;
			SearchBarElevation = 2d;
			// CornerRadius with a single argument gives all four corners the same radius, 2 in
			// this case. The card and text box radii on the next lines use the same value, each
			// stored in its own field.
			ButtonCornerRadius = new global::Windows.UI.Xaml.CornerRadius(2d);
			CardCornerRadius = new global::Windows.UI.Xaml.CornerRadius(2d);
			TextBoxCornerRadius = new global::Windows.UI.Xaml.CornerRadius(2d);
			_DefaultImagePresenterStyleInitialized = false;
			_DefaultImagePresenterWithImageStyleInitialized = false;
			___ImplicitStyle_Umbrella_View_Controls_ImagePresenterInitialized = false;
			_DefaultImageExStyleInitialized = false;
			___ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExInitialized = false;
			_PlayIconInitialized = false;
			_ReplayIconInitialized = false;
			_PauseIconInitialized = false;
			_SkipForwardIconInitialized = false;
			_SkipBackwardIconInitialized = false;
			_DownArrowIconInitialized = false;
			_BackArrowIconInitialized = false;
			_ClosedCaptionDisabledIconInitialized = false;
			_ClosedCaptionEnabledIconInitialized = false;
			_CloseIconInitialized = false;
			_SmallCloseIconInitialized = false;
			_ViewingPointSeparatorIconInitialized = false;
			_RightArrowIconInitialized = false;
			_QuoteArrowIconInitialized = false;
			_SlowdownOnIconInitialized = false;
			_SlowdownOffIconInitialized = false;
			_ShowPasswordIconInitialized = false;
			_BookmarkIconInitialized = false;
			_BookmarkedIconInitialized = false;
			_LessonBookmarkedIconInitialized = false;
			_BookmarkedItemIconInitialized = false;
			_BookmarkListEmptyIconInitialized = false;
			_DownloadIconInitialized = false;
			_DownloadedIconInitialized = false;
			_LessonDownloadedIconInitialized = false;
			_DownloadedItemIconInitialized = false;
			_DownloadListEmptyIconInitialized = false;
			_OfflineIconInitialized = false;
			_LoadingIconInitialized = false;
			_EmptyStateIconInitialized = false;
			_ErrorIconInitialized = false;
			_FeedbackBackgroundIconInitialized = false;
			_ClearFieldsIconInitialized = false;
			_SettingsIconInitialized = false;
			_HelpIconInitialized = false;
			_FeedbackIconInitialized = false;
			_LogoutIconInitialized = false;
			_DottedMenuIconInitialized = false;
			_CheckmarkIconInitialized = false;
			_ReorderIconInitialized = false;
			_ReorderValidatedIconInitialized = false;
			_BubbleCornerIconInitialized = false;
			_AudioPlayIconInitialized = false;
			_AudioPauseIconInitialized = false;
			_PreviousArrowIconInitialized = false;
			_NextArrowIconInitialized = false;
			_AboutIconInitialized = false;
			_ResetIconInitialized = false;
			_DefaultGridViewItemStyleInitialized = false;
			_AudioItemsFlipViewStyleInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControlInitialized = false;
			_DefaultExtendedSplashScreenStyleInitialized = false;
			___ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreenInitialized = false;
			_LoginEllipseStyleInitialized = false;
			_ReorderItemToContentInitialized = false;
			_OrderingItemToColorInitialized = false;
			_OptionTemplateInitialized = false;
			_DefaultDragDropListViewStyleInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_DragDropListViewInitialized = false;
			_DefaultDelayControlStyleInitialized = false;
			_VideoPageDelayControlStyleInitialized = false;
			___ImplicitStyle_Umbrella_View_Controls_DelayControlInitialized = false;
			_TrueToVisibleInitialized = false;
			_TrueToCollapsedInitialized = false;
			_NullToCollapsedInitialized = false;
			_NullToFalseInitialized = false;
			_IsFullscreenToRowSpanInitialized = false;
			_NullToVisibleInitialized = false;
			_EmptyStringToCollapsedInitialized = false;
			_EnumerableHasAnyToVisibleInitialized = false;
			_EnumerableHasAnyToCollapsedInitialized = false;
			_BoolToInvertBoolInitialized = false;
			_StringToUpperCaseStringInitialized = false;
			_AnswerToColorInitialized = false;
			_AnswerToFeedbackForegroundInitialized = false;
			_IsCorrectToColorBrushInitialized = false;
			_testInitialized = false;
			_debugInitialized = false;
			_TimeSpanToStringInitialized = false;
			_MillisecondsToStringInitialized = false;
			_AnswerToColorVisibilityInitialized = false;
			_AssetIdToLocalAssetInitialized = false;
			_FlipViewIndexToColorInitialized = false;
			_VisibleToTransparentInitialized = false;
			_IsSelectedIndexToTrueInitialized = false;
			_FromDownloadSizeToDownloadStringInitialized = false;
			_FromDownloadSizeToRemoveDownloadStringInitialized = false;
			_IsWaitingOrRefreshingToTrueInitialized = false;
			_IsValuePresentToTrueInitialized = false;
			_ActiveCommandToCommandInitialized = false;
			_StatusToBoolInitialized = false;
			_StatusToInverseBoolInitialized = false;
			_StatusToVisibleInitialized = false;
			_StatusToCollapsedInitialized = false;
			_DownloadVisibleToMarginInitialized = false;
			_TalkTemplateInitialized = false;
			_DefaultCommandBarStyleInitialized = false;
			___ImplicitStyle_Windows_UI_Xaml_Controls_CommandBarInitialized = false;
			_NoBorderCommandBarStyleInitialized = false;
			_TransparentCommandBarStyleInitialized = false;
			_HiddenCommandBarStyleInitialized = false;
			// The brush flags come before the colors assigned below. Only the Default colors get
			// fixed values here, and each matching brush is tracked by its own Initialized flag.
			_TransparentColorBrushInitialized = false;
			_Color01BrushInitialized = false;
			_Color02BrushInitialized = false;
			_Color03BrushInitialized = false;
			_Color04BrushInitialized = false;
			_Color05BrushInitialized = false;
			_Color06BrushInitialized = false;
			_Color07BrushInitialized = false;
			_Color08BrushInitialized = false;
			_Color09BrushInitialized = false;
			_Color10BrushInitialized = false;
			_Color11BrushInitialized = false;
			_Color12BrushInitialized = false;
			_Color13BrushInitialized = false;
			_Color14BrushInitialized = false;
			_SecondaryColor01BrushInitialized = false;
			_SecondaryColor02BrushInitialized = false;
			_SecondaryColor03BrushInitialized = false;
			_SecondaryColor04BrushInitialized = false;
			_SecondaryColor05BrushInitialized = false;
			_SecondaryColor06BrushInitialized = false;
			_SplashscreenColorBrushInitialized = false;
			_LessonImageGradientInitialized = false;
			_PlayerControlsGradientOverlayInitialized = false;
			// ColorHelper.FromARGB takes alpha first, then red, green and blue, each from 0 to
			// 255. Color01 is alpha 255, which is fully opaque, with equal red, green and blue of
			// 51, giving a dark gray. All fourteen ColorNN Default values use alpha 255, so each
			// of them is opaque.
			Color01___Default = global::Windows.UI.ColorHelper.FromARGB(255, 51, 51, 51);
			Color02___Default = global::Windows.UI.ColorHelper.FromARGB(255, 170, 170, 170);
			Color03___Default = global::Windows.UI.ColorHelper.FromARGB(255, 253, 253, 253);
			Color04___Default = global::Windows.UI.ColorHelper.FromARGB(255, 250, 250, 250);
			Color05___Default = global::Windows.UI.ColorHelper.FromARGB(255, 255, 204, 0);
			Color06___Default = global::Windows.UI.ColorHelper.FromARGB(255, 251, 0, 0);
			Color07___Default = global::Windows.UI.ColorHelper.FromARGB(255, 206, 206, 210);
			Color08___Default = global::Windows.UI.ColorHelper.FromARGB(255, 23, 23, 23);
			Color09___Default = global::Windows.UI.ColorHelper.FromARGB(255, 43, 152, 240);
			Color10___Default = global::Windows.UI.ColorHelper.FromARGB(255, 234, 234, 234);
			Color11___Default = global::Windows.UI.ColorHelper.FromARGB(255, 179, 11, 48);
			Color12___Default = global::Windows.UI.ColorHelper.FromARGB(255, 255, 255, 255);
			Color13___Default = global::Windows.UI.ColorHelper.FromARGB(255, 180, 180, 180);
			Color14___Default = global::Windows.UI.ColorHelper.FromARGB(255, 243, 243, 243);
			// Unlike the ColorNN values, the secondary colors are partly transparent.
			// SecondaryColor01 has alpha 136, and 136 out of 255 is about 53 percent opacity over
			// black. SecondaryColor02 has alpha 187, about 73 percent, over the same black.
			SecondaryColor01___Default = global::Windows.UI.ColorHelper.FromARGB(136, 0, 0, 0);
			SecondaryColor02___Default = global::Windows.UI.ColorHelper.FromARGB(187, 0, 0, 0);
			SecondaryColor03___Default = global::Windows.UI.ColorHelper.FromARGB(204, 23, 23, 23);
			SecondaryColor04___Default = global::Windows.UI.ColorHelper.FromARGB(179, 23, 23, 23);
			SecondaryColor05___Default = global::Windows.UI.ColorHelper.FromARGB(166, 0, 0, 0);
			SecondaryColor06___Default = global::Windows.UI.ColorHelper.FromARGB(191, 51, 51, 51);
			// The splash screen default uses the platform's predefined Transparent color instead
			// of a FromARGB call.
			SplashscreenColor___Default = global::Windows.UI.Colors.Transparent;
			_HiddenButtonStyleInitialized = false;
			_TransparentYellowButtonStyleInitialized = false;
			_MainHubButtonStyleInitialized = false;
			_BottomPageButtonStyleInitialized = false;
			_ActivityPageButtonStyleInitialized = false;
			_LandingPageButtonStyleInitialized = false;
			_VideoPlayerButtonStyleInitialized = false;
			_ControlButtonStyleInitialized = false;
			_CloseButtonStyleInitialized = false;
			_YellowCloseButtonStyleInitialized = false;
			_RevealButtonStyleInitialized = false;
			_DeleteButtonStyleInitialized = false;
			_InputButtonStyleInitialized = false;
			_ProfileButtonStyleInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_BottomFlyoutControlInitialized = false;
			_DefaultAudioPlayerStyleInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_AudioPlayerInitialized = false;
			_AsyncValuePresenterTemplateInitialized = false;
			_AVPWaitingTemplateInitialized = false;
			_AVPDarkBackgroundWaitingTemplateInitialized = false;
			_AVPEmptyTemplateInitialized = false;
			_AVPErrorTemplateInitialized = false;
			_AVPNoNetworkErrorTemplateInitialized = false;
			_OfflineModeAVPStyleInitialized = false;
			_DefaultAVPStyleInitialized = false;
			_DarkBackgroundAVPStyleInitialized = false;
			___ImplicitStyle_Umbrella_View_Controls_AsyncValuePresenterInitialized = false;
			_DefaultAppBarButtonStyleInitialized = false;
			_MenuAppBarButtonStyleInitialized = false;
			___ImplicitStyle_Windows_UI_Xaml_Controls_AppBarButtonInitialized = false;
			_DefaultItemTemplateInitialized = false;
			_DefaultSelectedItemTemplateInitialized = false;
			_SkippedItemTemplateInitialized = false;
			_SkippedSelectedItemTemplateInitialized = false;
			_CompletedItemTemplateInitialized = false;
			_CompletedSelectedItemTemplateInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_ActivityProgressIndicatorInitialized = false;
			___ImplicitStyle_LearnEnglish_Views_Controls_ActivityNavigationButtonsInitialized = false;
			_LoginActiveButtonStyleInitialized = false;
			_SubmitActiveButtonStyleInitialized = false;
			_SurveyActiveButtonStyleInitialized = false;
			_NoPressedStateActiveButtonStyleInitialized = false;
			// Initialize is called only after every flag and fixed value above has been assigned.
			// Any resource registered during Initialize therefore sees the type's fields already
			// in place.
			Initialize();
		}

		/// <summary>
		/// Initialize is public, so code elsewhere may call it directly. Trace the case where that
		/// call comes first: the runtime runs the static constructor, which calls Initialize and
		/// sets _initialized. Then the outside call's own body starts, finds _initialized true, and
		/// returns without registering anything a second time.
		/// </summary>
		public static void Initialize()
		{
			// This guard makes every call after the first one return at once. Lookup functions are
			// only added while the flag is still false.
			if(_initialized)
			{
				return;
			}
			// The flag is set before any registration work, not after it. If a call comes back
			// into Initialize while the steps below are still running, it returns at the guard
			// instead of adding the same lookup functions again.
			_initialized = true;

            // Each referenced library is handled in two steps, always in the same order. First its
            // own GlobalStaticResources.Initialize runs, then its FindResource method is passed to
            // AddResolver as a Func that takes a string and returns an object. So each library
            // sets up its own state before its lookup function is registered.
            global::Umbrella.ActiveCommands.UWP.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.ActiveCommands.UWP.GlobalStaticResources.FindResource);
			
            // The same two steps for the next library. The libraries are registered one after
            // another in the order written here, so changing the order changes their place in the
            // resolver list.
            global::Umbrella.Activities.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Activities.GlobalStaticResources.FindResource);
			
            global::Umbrella.AsyncMessaging.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.AsyncMessaging.GlobalStaticResources.FindResource);
			
            global::Umbrella.AsyncValue.Presentation.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.AsyncValue.Presentation.GlobalStaticResources.FindResource);
			
            global::Umbrella.AsyncValue.UWP.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.AsyncValue.UWP.GlobalStaticResources.FindResource);
			
            global::Umbrella.Diagnostics.UWP.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Diagnostics.UWP.GlobalStaticResources.FindResource);
			
            global::Umbrella.Environment.ApplicationOrientation.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Environment.ApplicationOrientation.GlobalStaticResources.FindResource);
			
            global::Umbrella.Environment.ApplicationState.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Environment.ApplicationState.GlobalStaticResources.FindResource);
			
            global::Umbrella.Environment.Brightness.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Environment.Brightness.GlobalStaticResources.FindResource);
			
            global::Umbrella.Feeds.AsyncValue.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Feeds.AsyncValue.GlobalStaticResources.FindResource);
			
            global::Umbrella.Feeds.Presentation.UWP.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Feeds.Presentation.UWP.GlobalStaticResources.FindResource);
			
            // The navigation library is registered here, after the feeds libraries and before the
            // toast notifications library.
            global::Umbrella.Navigation.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Navigation.GlobalStaticResources.FindResource);
			
            global::Umbrella.Notifications.Toast.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Notifications.Toast.GlobalStaticResources.FindResource);
			
            global::Umbrella.Presentation.UWP.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Presentation.UWP.GlobalStaticResources.FindResource);
			
            global::Umbrella.Query.UWP.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Query.UWP.GlobalStaticResources.FindResource);
			
            global::Umbrella.Reactive.UWP.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Reactive.UWP.GlobalStaticResources.FindResource);
			
            global::Umbrella.Social.Review.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Social.Review.GlobalStaticResources.FindResource);
			
            global::Umbrella.Storage.Biometry.UWP.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Storage.Biometry.UWP.GlobalStaticResources.FindResource);
			
            // The view library is registered before its Legacy, Lottie and MessageDialog
            // relatives, which come in the lines that follow.
            global::Umbrella.View.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.View.GlobalStaticResources.FindResource);
			
            global::Umbrella.View.Legacy.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.View.Legacy.GlobalStaticResources.FindResource);
			
            global::Umbrella.View.Lottie.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.View.Lottie.GlobalStaticResources.FindResource);
			
            global::Umbrella.View.MessageDialog.UWP.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.View.MessageDialog.UWP.GlobalStaticResources.FindResource);
			
            global::Umbrella.ViewExtensions.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.ViewExtensions.GlobalStaticResources.FindResource);
			
            global::Umbrella.Web.WebView.UWP.GlobalStaticResources.Initialize();
            AddResolver(global::Umbrella.Web.WebView.UWP.GlobalStaticResources.FindResource);
			
            // The app module libraries come after every Umbrella library in this sequence.
            global::UmbrellaApp.Modules.GlobalStaticResources.Initialize();
            AddResolver(global::UmbrellaApp.Modules.GlobalStaticResources.FindResource);
			
            global::UmbrellaApp.Modules.Views.GlobalStaticResources.Initialize();
            AddResolver(global::UmbrellaApp.Modules.Views.GlobalStaticResources.FindResource);
			
            // The Uno.UI libraries are the last dependencies registered. The next line is the last
            // library lookup function added before this assembly's own groups.
            global::Uno.UI.GlobalStaticResources.Initialize();
            AddResolver(global::Uno.UI.GlobalStaticResources.FindResource);
			
            global::Uno.UI.Toolkit.GlobalStaticResources.Initialize();
            AddResolver(global::Uno.UI.Toolkit.GlobalStaticResources.FindResource);
			            // This assembly's own groups are registered after every library lookup
			            // function, one group per resource file, in alphabetical order by name.
			            // Each group has a RegisterResources call. Groups that also carry implicit
			            // styles, such as AppBarButton or TextBox, get a
			            // RegisterImplicitStylesResources call straight after it. Groups like
			            // Colors, Icons or Converters have only the first call. The closing brace
			            // at the end of this line ends Initialize.
			            RegisterResources_ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d();            RegisterResources_ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633();            RegisterImplicitStylesResources_ActivityNavigationButtons_4ef2a9ab2f372b0bfada1e745ad1e633();            RegisterResources_ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223();            RegisterImplicitStylesResources_ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223();            RegisterResources_AppBarButton_89599efd082a33236c2ac999fc5d521e();            RegisterImplicitStylesResources_AppBarButton_89599efd082a33236c2ac999fc5d521e();            RegisterResources_AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080();            RegisterImplicitStylesResources_AsyncValuePresenter_5f6f19b277ea4a219dd7d7c523673080();            RegisterResources_AudioPlayer_6e92aa30d46ad6cfbdc63a019039e4b5();            RegisterImplicitStylesResources_AudioPlayer_6e92aa30d46ad6cfbdc63a019039e4b5();            RegisterResources_BottomFlyoutControl_c54662dcb673796f455f3f3d033d4195();            RegisterImplicitStylesResources_BottomFlyoutControl_c54662dcb673796f455f3f3d033d4195();            RegisterResources_Button_30fae87e1533da282e25a78cf24d115a();            RegisterResources_Colors_9f6a8ac6f2b340095533fbba801e1209();            RegisterResources_CommandBar_94703dbdd764cb8525d5976920c5032a();            RegisterImplicitStylesResources_CommandBar_94703dbdd764cb8525d5976920c5032a();            RegisterResources_CommonTemplates_0c29bbe3c224ae6399194957f0659377();            RegisterResources_Converters_8d299039801be2045d37f62b5121ca00();            RegisterResources_DelayControl_93e9914bc59fa66f49efe3aa39dad923();            RegisterImplicitStylesResources_DelayControl_93e9914bc59fa66f49efe3aa39dad923();            RegisterResources_DragDropListView_4e66711570061866399ddedb6c22d77f();            RegisterImplicitStylesResources_DragDropListView_4e66711570061866399ddedb6c22d77f();            RegisterResources_Ellipse_57cf28346581e7efed185769d64d9cdb();            RegisterResources_ExtendedSplashScreen_97e7b6ffd12eb22be21aa05e2883e884();            RegisterImplicitStylesResources_ExtendedSplashScreen_97e7b6ffd12eb22be21aa05e2883e884();            RegisterResources_FadingContentControl_269c710407e3595cb460cca80e7bf1ab();            RegisterImplicitStylesResources_FadingContentControl_269c710407e3595cb460cca80e7bf1ab();            RegisterResources_FlipView_75d182c6ada13d762a90130f06c06730();            RegisterResources_GridViewItem_aa395081e09cbf6b8d00271f85eaa401();            RegisterResources_Icons_39aedf1fa971723a6da0b88b1f4f4b52();            RegisterResources_ImageEx_d4375e33e2bded27121ac494bf522498();            RegisterImplicitStylesResources_ImageEx_d4375e33e2bded27121ac494bf522498();            RegisterResources_ImagePresenter_154cd5f74bb17d1c769d224f3d91ad69();            RegisterImplicitStylesResources_ImagePresenter_154cd5f74bb17d1c769d224f3d91ad69();            RegisterResources_LayoutConstants_e96f3fdc1b0e94178e72360b48b2b472();            RegisterResources_LessonCommandBar_93b3a18208f00fc09ab44ff69b347ae6();            RegisterImplicitStylesResources_LessonCommandBar_93b3a18208f00fc09ab44ff69b347ae6();            RegisterResources_ListView_e9084b624724c2b23e97ebaa5421bf14();            RegisterResources_ListViewHeaderItem_6ccda71b52b7193ae31d3264f75a4885();            RegisterImplicitStylesResources_ListViewHeaderItem_6ccda71b52b7193ae31d3264f75a4885();            RegisterResources_ListViewItem_33bbb1cc85f8252137621eed237e112c();            RegisterImplicitStylesResources_ListViewItem_33bbb1cc85f8252137621eed237e112c();            RegisterResources_MenuFlyoutItem_a196ef8123ba268ece6059d98affa338();            RegisterResources_ParallaxListView_2486a2797e66c718a319a48d267c8665();            RegisterImplicitStylesResources_ParallaxListView_2486a2797e66c718a319a48d267c8665();            RegisterResources_PasswordBox_40db86a07a27b65d52216bde27f5b55f();            RegisterImplicitStylesResources_PasswordBox_40db86a07a27b65d52216bde27f5b55f();            RegisterResources_ProgressBar_ae24f9564427cf4a627eb8037102ab44();            RegisterImplicitStylesResources_ProgressBar_ae24f9564427cf4a627eb8037102ab44();            RegisterResources_QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e();            RegisterImplicitStylesResources_QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e();            RegisterResources_RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a();            RegisterResources_RadioButton_eef985742196d392cdd2106bba486d67();            RegisterResources_ScrollViewerEx_b2f518b60acd131513537a72577d60bf();            RegisterImplicitStylesResources_ScrollViewerEx_b2f518b60acd131513537a72577d60bf();            RegisterResources_Slider_a52840e75df544fdf8beccda5e086d85();            RegisterResources_SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6();            RegisterImplicitStylesResources_SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6();            RegisterResources_SplitView_7220d7f3afad12205ba71dd263c1030b();            RegisterImplicitStylesResources_SplitView_7220d7f3afad12205ba71dd263c1030b();            RegisterResources_SurveyControl_f355760b39817275aa7b94ff950c34b2();            RegisterImplicitStylesResources_SurveyControl_f355760b39817275aa7b94ff950c34b2();            RegisterResources_SystemResources_dd59cd61e04c20bcbfcf26120557757e();            RegisterResources_TextBlock_d065163beb4468f8c4ae1c37650004af();            RegisterResources_TextBox_188fc091af9351dabcc9d32d9c6fe58f();            RegisterImplicitStylesResources_TextBox_188fc091af9351dabcc9d32d9c6fe58f();            RegisterResources_ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070();            RegisterImplicitStylesResources_ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070();            RegisterResources_ToggleSwitch_4a4e7cd27d1ae35ba37ac313084ff309();            RegisterImplicitStylesResources_ToggleSwitch_4a4e7cd27d1ae35ba37ac313084ff309();            RegisterResources_VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75();            RegisterImplicitStylesResources_VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75();        }
		#region resources_6498d883c3b6fd59285f5dcbcf35cd7d
        /// <summary>
        /// Registers one lookup function for the ActiveButton group. It maps four style names to
        /// the static properties with those names, and returns null for any other name.
        /// </summary>
        private static void RegisterResources_ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d()
        {
            // The lambda reads each property only when its name is looked up, not when the lambda
            // is registered. So a style is fetched at lookup time, even if the property builds its
            // value on first use.
            AddResolver(name =>
            {
                // Matching on string cases in a C# switch is exact and case sensitive. For
                // example, "loginActiveButtonStyle" with a lowercase first letter matches no case
                // and gets null. A null name also matches none of the string constants, so it goes
                // to default and returns null as well.
                switch (name)
                {
					// Each case returns the property whose name is the same as the key. Renaming a
					// style here without renaming its key, or the reverse, would make lookups by
					// the old key return null.
					case "LoginActiveButtonStyle": return LoginActiveButtonStyle;
					case "SubmitActiveButtonStyle": return SubmitActiveButtonStyle;
					case "SurveyActiveButtonStyle": return SurveyActiveButtonStyle;
					case "NoPressedStateActiveButtonStyle": return NoPressedStateActiveButtonStyle;
					// Returning null, not throwing, is how this lookup function reports that a
					// name belongs to none of its four styles.
					default: return null;
                }
            });
        }
		#endregion resources_6498d883c3b6fd59285f5dcbcf35cd7d
	}
}
