/* WARNING: Generated code. Modifications will be lost! */
using Uno.UI;
using System;
using Windows.UI.Xaml;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace LearnEnglish
{
	public sealed partial class GlobalStaticResources 
	{
		/// <summary>
		/// Starts false, which is also the default for a static bool, so the explicit initializer
		/// changes nothing. Being static, this one flag is shared by every user of the class in the
		/// process rather than held per instance.
		/// </summary>
		private static bool _initialized = false;
		/// <summary>
		/// Each entry takes a string and returns an object, and an entry may return null. The field
		/// has no initializer, so it holds null until something assigns a list. Any code that walks
		/// or appends to it must first check for null or create the list, or it throws
		/// NullReferenceException.
		/// </summary>
		private static global::System.Collections.Generic.List<global::System.Func<string, object>> _resolvers;

		/// <summary>
		/// Each resource below is held as two static fields with a shared stem: a bool flag and a
		/// typed backing field. Both start at their defaults, false and null. A reference field
		/// alone cannot tell a value that was never set from one that was set to null, so the flag
		/// carries that state. Code that reads the field should test the flag first, and code that
		/// writes the field should set the flag in the same step.
		/// </summary>
		private static bool _DefaultVideoPlayerStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultVideoPlayerStyleBackingField;

		/// <summary>
		/// This pair has the same Style type as the Default-prefixed pair just above but keeps its
		/// own flag and field. The two are set and read separately, so setting one leaves the other
		/// at false and null.
		/// </summary>
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayerInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayerBackingField;

		/// <summary>
		/// This is another Style pair with its own flag. Because the fields are static, whatever
		/// Style instance ends up here is one object shared by every consumer in the process. It is
		/// not one copy per page or control.
		/// </summary>
		private static bool _NativeDefaultToggleSwitchInitialized;
		private static global::Windows.UI.Xaml.Style __NativeDefaultToggleSwitchBackingField;

		/// <summary>
		/// This follows the same two-field layout. The flag is never reset in any code shown, so
		/// once it becomes true it stays true for the life of the process unless other code clears
		/// it.
		/// </summary>
		private static bool ___ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitchInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitchBackingField;

		/// <summary>
		/// A Style pair sits on its own here, with no Default-prefixed sibling right beside it,
		/// unlike the video player and toggle switch entries above.
		/// </summary>
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButtonInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButtonBackingField;

		/// <summary>
		/// This pair holds a Style keyed by its own name. Its neighbour on the next line is a
		/// separate Style pair of the same type. Nothing here ties the two together, so each can
		/// hold a different Style or the same one.
		/// </summary>
		private static bool _LoginTextBoxStyleInitialized;
		private static global::Windows.UI.Xaml.Style __LoginTextBoxStyleBackingField;

		/// <summary>
		/// This has the same layout as the pair above. The flag and field change independently of
		/// the LoginTextBoxStyle pair.
		/// </summary>
		private static bool ___ImplicitStyle_Windows_UI_Xaml_Controls_TextBoxInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Windows_UI_Xaml_Controls_TextBoxBackingField;

		/// <summary>
		/// The Typo series starts here: one Default-prefixed pair followed by numbered pairs. The
		/// numbers skip values, for example 04 then 08, and 20 then 22. Each pair that is declared
		/// is independent, and no field relates one number to another.
		/// </summary>
		private static bool _DefaultTypoInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultTypoBackingField;

		/// <summary>
		/// Each numbered Typo entry repeats the layout: a false flag and a null Style field. Adding
		/// a new number means declaring both fields together with the same stem, so that readers
		/// which check the flag have a matching field.
		/// </summary>
		private static bool _Typo01Initialized;
		private static global::Windows.UI.Xaml.Style __Typo01BackingField;

		private static bool _Typo02Initialized;
		private static global::Windows.UI.Xaml.Style __Typo02BackingField;

		private static bool _Typo03Initialized;
		private static global::Windows.UI.Xaml.Style __Typo03BackingField;

		private static bool _Typo04Initialized;
		private static global::Windows.UI.Xaml.Style __Typo04BackingField;

		private static bool _Typo08Initialized;
		private static global::Windows.UI.Xaml.Style __Typo08BackingField;

		private static bool _Typo09Initialized;
		private static global::Windows.UI.Xaml.Style __Typo09BackingField;

		private static bool _Typo10Initialized;
		private static global::Windows.UI.Xaml.Style __Typo10BackingField;

		private static bool _Typo11Initialized;
		private static global::Windows.UI.Xaml.Style __Typo11BackingField;

		private static bool _Typo12Initialized;
		private static global::Windows.UI.Xaml.Style __Typo12BackingField;

		private static bool _Typo13Initialized;
		private static global::Windows.UI.Xaml.Style __Typo13BackingField;

		private static bool _Typo14Initialized;
		private static global::Windows.UI.Xaml.Style __Typo14BackingField;

		private static bool _Typo15Initialized;
		private static global::Windows.UI.Xaml.Style __Typo15BackingField;

		private static bool _Typo16Initialized;
		private static global::Windows.UI.Xaml.Style __Typo16BackingField;

		private static bool _Typo17Initialized;
		private static global::Windows.UI.Xaml.Style __Typo17BackingField;

		private static bool _Typo18Initialized;
		private static global::Windows.UI.Xaml.Style __Typo18BackingField;

		private static bool _Typo19Initialized;
		private static global::Windows.UI.Xaml.Style __Typo19BackingField;

		private static bool _Typo20Initialized;
		private static global::Windows.UI.Xaml.Style __Typo20BackingField;

		/// <summary>
		/// The numbering skips again here, with 22 following 20 and 25 following 23. The series
		/// ends at 50 further down.
		/// </summary>
		private static bool _Typo22Initialized;
		private static global::Windows.UI.Xaml.Style __Typo22BackingField;

		private static bool _Typo23Initialized;
		private static global::Windows.UI.Xaml.Style __Typo23BackingField;

		private static bool _Typo25Initialized;
		private static global::Windows.UI.Xaml.Style __Typo25BackingField;

		private static bool _Typo26Initialized;
		private static global::Windows.UI.Xaml.Style __Typo26BackingField;

		private static bool _Typo28Initialized;
		private static global::Windows.UI.Xaml.Style __Typo28BackingField;

		private static bool _Typo29Initialized;
		private static global::Windows.UI.Xaml.Style __Typo29BackingField;

		private static bool _Typo30Initialized;
		private static global::Windows.UI.Xaml.Style __Typo30BackingField;

		private static bool _Typo32Initialized;
		private static global::Windows.UI.Xaml.Style __Typo32BackingField;

		private static bool _Typo37Initialized;
		private static global::Windows.UI.Xaml.Style __Typo37BackingField;

		private static bool _Typo40Initialized;
		private static global::Windows.UI.Xaml.Style __Typo40BackingField;

		private static bool _Typo41Initialized;
		private static global::Windows.UI.Xaml.Style __Typo41BackingField;

		private static bool _Typo42Initialized;
		private static global::Windows.UI.Xaml.Style __Typo42BackingField;

		private static bool _Typo43Initialized;
		private static global::Windows.UI.Xaml.Style __Typo43BackingField;

		private static bool _Typo44Initialized;
		private static global::Windows.UI.Xaml.Style __Typo44BackingField;

		private static bool _Typo45Initialized;
		private static global::Windows.UI.Xaml.Style __Typo45BackingField;

		private static bool _Typo46Initialized;
		private static global::Windows.UI.Xaml.Style __Typo46BackingField;

		private static bool _Typo47Initialized;
		private static global::Windows.UI.Xaml.Style __Typo47BackingField;

		private static bool _Typo48Initialized;
		private static global::Windows.UI.Xaml.Style __Typo48BackingField;

		private static bool _Typo49Initialized;
		private static global::Windows.UI.Xaml.Style __Typo49BackingField;

		private static bool _Typo50Initialized;
		private static global::Windows.UI.Xaml.Style __Typo50BackingField;

		/// <summary>
		/// Two more Style pairs sit after the numbered series. They use the same flag and field
		/// layout as the Typo entries but have their own names.
		/// </summary>
		private static bool _EmptyStateTitleTypoInitialized;
		private static global::Windows.UI.Xaml.Style __EmptyStateTitleTypoBackingField;

		private static bool _EmptyStateInstructionTypoInitialized;
		private static global::Windows.UI.Xaml.Style __EmptyStateInstructionTypoBackingField;

		/// <summary>
		/// Brush entries start here. Each backing field holds one SolidColorBrush shared
		/// process-wide. If any code changes the Color of that one brush object, every element
		/// holding the same reference shows the change. Code that needs a different colour should
		/// use another brush rather than change this one.
		/// </summary>
		private static bool _ApplicationForegroundThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __ApplicationForegroundThemeBrushBackingField;

		private static bool _ApplicationHeaderForegroundThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __ApplicationHeaderForegroundThemeBrushBackingField;

		private static bool _ApplicationPageBackgroundThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __ApplicationPageBackgroundThemeBrushBackingField;

		private static bool _ApplicationPointerOverForegroundThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __ApplicationPointerOverForegroundThemeBrushBackingField;

		private static bool _ApplicationPressedForegroundThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __ApplicationPressedForegroundThemeBrushBackingField;

		private static bool _ApplicationSecondaryForegroundThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __ApplicationSecondaryForegroundThemeBrushBackingField;

		/// <summary>
		/// These two pairs have the same SolidColorBrush type as the brushes above. They are kept
		/// as separate fields, so each can hold its own brush object.
		/// </summary>
		private static bool _FocusVisualBlackStrokeThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __FocusVisualBlackStrokeThemeBrushBackingField;

		private static bool _FocusVisualWhiteStrokeThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __FocusVisualWhiteStrokeThemeBrushBackingField;

		/// <summary>
		/// Four SettingsFlyout brush pairs follow. Each keeps its own flag, so setting one leaves
		/// the other three at false and null.
		/// </summary>
		private static bool _SettingsFlyoutBackgroundThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __SettingsFlyoutBackgroundThemeBrushBackingField;

		private static bool _SettingsFlyoutBackButtonPointerOverBackgroundThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __SettingsFlyoutBackButtonPointerOverBackgroundThemeBrushBackingField;

		private static bool _SettingsFlyoutHeaderBackgroundThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __SettingsFlyoutHeaderBackgroundThemeBrushBackingField;

		private static bool _SettingsFlyoutHeaderForegroundThemeBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __SettingsFlyoutHeaderForegroundThemeBrushBackingField;

		/// <summary>
		/// This field is typed FontFamily rather than Style or Brush. It is the only pair in this
		/// block with that type and follows the same false-and-null starting state.
		/// </summary>
		private static bool _ContentControlThemeFontFamilyInitialized;
		private static global::Windows.UI.Xaml.Media.FontFamily __ContentControlThemeFontFamilyBackingField;

		/// <summary>
		/// A Style pair returns here after the brushes and font entry. It is typed Style like the
		/// earlier control pairs.
		/// </summary>
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_SurveyControlInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_SurveyControlBackingField;

		/// <summary>
		/// Despite the word Color in the name, the backing field is a SolidColorBrush, not a Color
		/// value. Code that reads it gets a brush object.
		/// </summary>
		private static bool _SplitViewDismissBackgroundColorInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __SplitViewDismissBackgroundColorBackingField;

		/// <summary>
		/// These are a Default-prefixed Style pair and a second Style pair of the same type, set
		/// and read separately.
		/// </summary>
		private static bool _DefaultSplitViewStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultSplitViewStyleBackingField;

		private static bool ___ImplicitStyle_Windows_UI_Xaml_Controls_SplitViewInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Windows_UI_Xaml_Controls_SplitViewBackingField;

		/// <summary>
		/// Converter entries start here. Each backing field is typed as a concrete converter class
		/// rather than an interface, so code reading it gets that exact type. One static instance
		/// is shared by every binding that uses it.
		/// </summary>
		private static bool _MediaPlayerStateToStringInitialized;
		private static global::LearnEnglish.Views.Converters.MediaPlayerStateToStringConverter __MediaPlayerStateToStringBackingField;

		/// <summary>
		/// The same converter type, FromVisibilityToCustomValueConverter, also appears further down
		/// under VisibleToTransparent and DownloadVisibleToMargin. Each of the three has its own
		/// field, so each can hold its own instance.
		/// </summary>
		private static bool _VisibilityToTextInitialized;
		private static global::LearnEnglish.Views.Converters.FromVisibilityToCustomValueConverter __VisibilityToTextBackingField;

		/// <summary>
		/// This is a Default-prefixed Style pair followed by a second Style pair. Its layout
		/// matches the video player entries at the top.
		/// </summary>
		private static bool _DefaultSlidingVideoPlayerStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultSlidingVideoPlayerStyleBackingField;

		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayerInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayerBackingField;

		/// <summary>
		/// These are two independent Style pairs. One may be used inside the other, but each has
		/// its own flag and field here, so each is set and read on its own.
		/// </summary>
		private static bool _SliderThumbStyleInitialized;
		private static global::Windows.UI.Xaml.Style __SliderThumbStyleBackingField;

		private static bool _VideoPlayerSliderStyleInitialized;
		private static global::Windows.UI.Xaml.Style __VideoPlayerSliderStyleBackingField;

		/// <summary>
		/// This is one Style pair, with no Default-prefixed sibling next to it.
		/// </summary>
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerExInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerExBackingField;

		/// <summary>
		/// A Base-prefixed pair and a plain pair sit side by side, both typed Style, and each keeps
		/// its own flag.
		/// </summary>
		private static bool _BaseTabsRadioButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __BaseTabsRadioButtonStyleBackingField;

		private static bool _TabsRadioButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __TabsRadioButtonStyleBackingField;

		/// <summary>
		/// Three progress bar Style pairs are declared one after another, each with its own flag
		/// and field.
		/// </summary>
		private static bool _DownloadRadialProgressBarStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DownloadRadialProgressBarStyleBackingField;

		private static bool _DownloadSmallRadialProgressBarStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DownloadSmallRadialProgressBarStyleBackingField;

		private static bool _AudioPlayRadialProgressBarStyleInitialized;
		private static global::Windows.UI.Xaml.Style __AudioPlayRadialProgressBarStyleBackingField;

		/// <summary>
		/// This is a single Style pair for its control, using the usual layout.
		/// </summary>
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedbackInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedbackBackingField;

		/// <summary>
		/// A XamlDefault-prefixed Style pair is followed by a second ProgressBar Style pair. The
		/// two are kept apart as separate fields.
		/// </summary>
		private static bool _XamlDefaultProgressBarInitialized;
		private static global::Windows.UI.Xaml.Style __XamlDefaultProgressBarBackingField;

		private static bool ___ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBarInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBarBackingField;

		/// <summary>
		/// A password box pair follows, matching the LoginTextBoxStyle layout above: a named Style
		/// pair and a second Style pair of the same type.
		/// </summary>
		private static bool _LoginPasswordBoxStyleInitialized;
		private static global::Windows.UI.Xaml.Style __LoginPasswordBoxStyleBackingField;

		private static bool ___ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBoxInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBoxBackingField;

		/// <summary>
		/// Six pairs here share one field type, FromStringToValueConverter. Separate fields let
		/// each hold its own instance with its own settings. Sharing a single instance across these
		/// names would make them all behave the same.
		/// </summary>
		private static bool _StringToBorderColorInitialized;
		private static global::LearnEnglish.Views.Converters.FromStringToValueConverter __StringToBorderColorBackingField;

		private static bool _StringToBackgroundColorInitialized;
		private static global::LearnEnglish.Views.Converters.FromStringToValueConverter __StringToBackgroundColorBackingField;

		/// <summary>
		/// These two pairs have the same converter type as the two above. They are declared as
		/// separate fields.
		/// </summary>
		private static bool _WatchToVisibileInitialized;
		private static global::LearnEnglish.Views.Converters.FromStringToValueConverter __WatchToVisibileBackingField;

		private static bool _WatchToCollapsedInitialized;
		private static global::LearnEnglish.Views.Converters.FromStringToValueConverter __WatchToCollapsedBackingField;

		/// <summary>
		/// These are the last two of the six FromStringToValueConverter pairs. Each flag and field
		/// pair is independent of the others.
		/// </summary>
		private static bool _BeforeWatchToTextInitialized;
		private static global::LearnEnglish.Views.Converters.FromStringToValueConverter __BeforeWatchToTextBackingField;

		private static bool _BeforeWatchToVisibleInitialized;
		private static global::LearnEnglish.Views.Converters.FromStringToValueConverter __BeforeWatchToVisibleBackingField;

		/// <summary>
		/// The backing field is a DataTemplate. One template can serve many items, because each use
		/// builds a fresh element tree from it rather than sharing controls.
		/// </summary>
		private static bool _SectionHeaderTemplateInitialized;
		private static global::Windows.UI.Xaml.DataTemplate __SectionHeaderTemplateBackingField;

		/// <summary>
		/// This is a Style pair for a list control, using the usual flag and field layout.
		/// </summary>
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListViewInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListViewBackingField;

		/// <summary>
		/// Two menu flyout item Style pairs follow. Each has its own flag.
		/// </summary>
		private static bool _ActivityMenuFlyoutItemStyleInitialized;
		private static global::Windows.UI.Xaml.Style __ActivityMenuFlyoutItemStyleBackingField;

		private static bool _NextActivityMenuFlyoutItemStyleInitialized;
		private static global::Windows.UI.Xaml.Style __NextActivityMenuFlyoutItemStyleBackingField;

		/// <summary>
		/// ListViewItem-related Style pairs start here. Several named item styles sit alongside a
		/// second ListViewItem Style pair, and each keeps its own flag.
		/// </summary>
		private static bool _TranscriptListViewItemStyleInitialized;
		private static global::Windows.UI.Xaml.Style __TranscriptListViewItemStyleBackingField;

		private static bool ___ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItemInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItemBackingField;

		private static bool _NotSelectableListViewItemStyleInitialized;
		private static global::Windows.UI.Xaml.Style __NotSelectableListViewItemStyleBackingField;

		/// <summary>
		/// Two more item Style pairs follow. Each can be set or read without touching the others.
		/// </summary>
		private static bool _SingleAnswerIncorrectItemStyleInitialized;
		private static global::Windows.UI.Xaml.Style __SingleAnswerIncorrectItemStyleBackingField;

		private static bool _SingleAnswerCorrectItemStyleInitialized;
		private static global::Windows.UI.Xaml.Style __SingleAnswerCorrectItemStyleBackingField;

		/// <summary>
		/// These are the last two named item styles before the header item pair.
		/// </summary>
		private static bool _PickerListViewItemStyleInitialized;
		private static global::Windows.UI.Xaml.Style __PickerListViewItemStyleBackingField;

		private static bool _SurveyListViewItemStyleInitialized;
		private static global::Windows.UI.Xaml.Style __SurveyListViewItemStyleBackingField;

		/// <summary>
		/// This Style pair stands apart from the named item styles above it.
		/// </summary>
		private static bool ___ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItemInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItemBackingField;

		/// <summary>
		/// Two list view Style pairs follow, using the standard layout.
		/// </summary>
		private static bool _MatchingAnswersListViewStyleInitialized;
		private static global::Windows.UI.Xaml.Style __MatchingAnswersListViewStyleBackingField;

		private static bool _SnapListViewStyleInitialized;
		private static global::Windows.UI.Xaml.Style __SnapListViewStyleBackingField;

		/// <summary>
		/// This Style pair for a command bar control has its own flag, separate from the CommandBar
		/// pairs further down.
		/// </summary>
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBarInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBarBackingField;

		/// <summary>
		/// This field holds a CubicEase rather than a Style. It is the only easing pair in this
		/// block. One shared easing instance can be attached to several animations, and changing
		/// its EasingMode would affect all of them.
		/// </summary>
		private static bool _FieldHeaderAnimationEasingInitialized;
		private static global::Windows.UI.Xaml.Media.Animation.CubicEase __FieldHeaderAnimationEasingBackingField;

		/// <summary>
		/// Image presenter entries follow: two Default-prefixed Style pairs, then a second
		/// ImagePresenter Style pair, each independent.
		/// </summary>
		private static bool _DefaultImagePresenterStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultImagePresenterStyleBackingField;

		private static bool _DefaultImagePresenterWithImageStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultImagePresenterWithImageStyleBackingField;

		private static bool ___ImplicitStyle_Umbrella_View_Controls_ImagePresenterInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Umbrella_View_Controls_ImagePresenterBackingField;

		/// <summary>
		/// This is a Default-prefixed Style pair and a second ImageEx Style pair, matching the
		/// image presenter layout just above.
		/// </summary>
		private static bool _DefaultImageExStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultImageExStyleBackingField;

		private static bool ___ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExBackingField;

		/// <summary>
		/// Icon Style pairs start here. Each icon name has its own flag and Style field, and the
		/// list runs down to the Reset icon.
		/// </summary>
		private static bool _PlayIconInitialized;
		private static global::Windows.UI.Xaml.Style __PlayIconBackingField;

		private static bool _ReplayIconInitialized;
		private static global::Windows.UI.Xaml.Style __ReplayIconBackingField;

		private static bool _PauseIconInitialized;
		private static global::Windows.UI.Xaml.Style __PauseIconBackingField;

		private static bool _SkipForwardIconInitialized;
		private static global::Windows.UI.Xaml.Style __SkipForwardIconBackingField;

		private static bool _SkipBackwardIconInitialized;
		private static global::Windows.UI.Xaml.Style __SkipBackwardIconBackingField;

		private static bool _DownArrowIconInitialized;
		private static global::Windows.UI.Xaml.Style __DownArrowIconBackingField;

		private static bool _BackArrowIconInitialized;
		private static global::Windows.UI.Xaml.Style __BackArrowIconBackingField;

		/// <summary>
		/// The two closed-caption icons are separate pairs. Setting one leaves the other at false
		/// and null.
		/// </summary>
		private static bool _ClosedCaptionDisabledIconInitialized;
		private static global::Windows.UI.Xaml.Style __ClosedCaptionDisabledIconBackingField;

		private static bool _ClosedCaptionEnabledIconInitialized;
		private static global::Windows.UI.Xaml.Style __ClosedCaptionEnabledIconBackingField;

		private static bool _CloseIconInitialized;
		private static global::Windows.UI.Xaml.Style __CloseIconBackingField;

		private static bool _SmallCloseIconInitialized;
		private static global::Windows.UI.Xaml.Style __SmallCloseIconBackingField;

		private static bool _ViewingPointSeparatorIconInitialized;
		private static global::Windows.UI.Xaml.Style __ViewingPointSeparatorIconBackingField;

		private static bool _RightArrowIconInitialized;
		private static global::Windows.UI.Xaml.Style __RightArrowIconBackingField;

		private static bool _QuoteArrowIconInitialized;
		private static global::Windows.UI.Xaml.Style __QuoteArrowIconBackingField;

		private static bool _SlowdownOnIconInitialized;
		private static global::Windows.UI.Xaml.Style __SlowdownOnIconBackingField;

		/// <summary>
		/// From here to the Help icon, each name is declared only as a bool flag, with no Style
		/// field beside it. Each flag still starts false like the others.
		/// </summary>
		private static bool _SlowdownOffIconInitialized;

		private static bool _ShowPasswordIconInitialized;

		private static bool _BookmarkIconInitialized;

		private static bool _BookmarkedIconInitialized;

		private static bool _LessonBookmarkedIconInitialized;

		private static bool _BookmarkedItemIconInitialized;

		/// <summary>
		/// These are flags only, like the entries just above. The next typed field does not appear
		/// until the Help icon pair.
		/// </summary>
		private static bool _BookmarkListEmptyIconInitialized;

		private static bool _DownloadIconInitialized;

		private static bool _DownloadedIconInitialized;

		private static bool _LessonDownloadedIconInitialized;

		private static bool _DownloadedItemIconInitialized;

		private static bool _DownloadListEmptyIconInitialized;

		private static bool _OfflineIconInitialized;

		private static bool _LoadingIconInitialized;

		private static bool _EmptyStateIconInitialized;

		private static bool _ErrorIconInitialized;

		private static bool _FeedbackBackgroundIconInitialized;

		private static bool _ClearFieldsIconInitialized;

		private static bool _SettingsIconInitialized;

		/// <summary>
		/// The flag and Style field pairing resumes here and continues through the Reset icon.
		/// </summary>
		private static bool _HelpIconInitialized;
		private static global::Windows.UI.Xaml.Style __HelpIconBackingField;

		private static bool _FeedbackIconInitialized;
		private static global::Windows.UI.Xaml.Style __FeedbackIconBackingField;

		private static bool _LogoutIconInitialized;
		private static global::Windows.UI.Xaml.Style __LogoutIconBackingField;

		private static bool _DottedMenuIconInitialized;
		private static global::Windows.UI.Xaml.Style __DottedMenuIconBackingField;

		/// <summary>
		/// Two reorder icon pairs follow the checkmark pair, each with its own flag.
		/// </summary>
		private static bool _CheckmarkIconInitialized;
		private static global::Windows.UI.Xaml.Style __CheckmarkIconBackingField;

		private static bool _ReorderIconInitialized;
		private static global::Windows.UI.Xaml.Style __ReorderIconBackingField;

		private static bool _ReorderValidatedIconInitialized;
		private static global::Windows.UI.Xaml.Style __ReorderValidatedIconBackingField;

		private static bool _BubbleCornerIconInitialized;
		private static global::Windows.UI.Xaml.Style __BubbleCornerIconBackingField;

		/// <summary>
		/// These are two audio icon pairs, then two arrow icon pairs, all typed Style.
		/// </summary>
		private static bool _AudioPlayIconInitialized;
		private static global::Windows.UI.Xaml.Style __AudioPlayIconBackingField;

		private static bool _AudioPauseIconInitialized;
		private static global::Windows.UI.Xaml.Style __AudioPauseIconBackingField;

		private static bool _PreviousArrowIconInitialized;
		private static global::Windows.UI.Xaml.Style __PreviousArrowIconBackingField;

		private static bool _NextArrowIconInitialized;
		private static global::Windows.UI.Xaml.Style __NextArrowIconBackingField;

		private static bool _AboutIconInitialized;
		private static global::Windows.UI.Xaml.Style __AboutIconBackingField;

		private static bool _ResetIconInitialized;
		private static global::Windows.UI.Xaml.Style __ResetIconBackingField;

		/// <summary>
		/// These Style pairs are for a grid view item and a flip view, each independent of the
		/// others.
		/// </summary>
		private static bool _DefaultGridViewItemStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultGridViewItemStyleBackingField;

		private static bool _AudioItemsFlipViewStyleInitialized;
		private static global::Windows.UI.Xaml.Style __AudioItemsFlipViewStyleBackingField;

		/// <summary>
		/// This is a single Style pair with the usual layout.
		/// </summary>
		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControlInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_FadingContentControlBackingField;

		/// <summary>
		/// A Default-prefixed Style pair and a second ExtendedSplashScreen Style pair are kept as
		/// separate fields.
		/// </summary>
		private static bool _DefaultExtendedSplashScreenStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultExtendedSplashScreenStyleBackingField;

		private static bool ___ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreenInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Umbrella_Modules_ExtendedSplashScreen_ExtendedSplashScreenBackingField;

		/// <summary>
		/// This is a single Style pair before the next group of converters.
		/// </summary>
		private static bool _LoginEllipseStyleInitialized;
		private static global::Windows.UI.Xaml.Style __LoginEllipseStyleBackingField;

		/// <summary>
		/// Two converter pairs are typed with LearnEnglish converter classes. Each holds one shared
		/// instance.
		/// </summary>
		private static bool _ReorderItemToContentInitialized;
		private static global::LearnEnglish.Views.Converters.ReorderItemToContentConverter __ReorderItemToContentBackingField;

		private static bool _OrderingItemToColorInitialized;
		private static global::LearnEnglish.Views.Converters.OrderingItemToColorConverter __OrderingItemToColorBackingField;

		/// <summary>
		/// A second DataTemplate pair appears here, in the same form as SectionHeaderTemplate
		/// above.
		/// </summary>
		private static bool _OptionTemplateInitialized;
		private static global::Windows.UI.Xaml.DataTemplate __OptionTemplateBackingField;

		/// <summary>
		/// A Default-prefixed Style pair and a second DragDropListView Style pair follow.
		/// </summary>
		private static bool _DefaultDragDropListViewStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultDragDropListViewStyleBackingField;

		private static bool ___ImplicitStyle_LearnEnglish_Views_Controls_DragDropListViewInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_LearnEnglish_Views_Controls_DragDropListViewBackingField;

		/// <summary>
		/// Two named delay control Style pairs sit beside a third DelayControl Style pair. All
		/// three are typed Style and have separate flags.
		/// </summary>
		private static bool _DefaultDelayControlStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultDelayControlStyleBackingField;

		private static bool _VideoPageDelayControlStyleInitialized;
		private static global::Windows.UI.Xaml.Style __VideoPageDelayControlStyleBackingField;

		private static bool ___ImplicitStyle_Umbrella_View_Controls_DelayControlInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Umbrella_View_Controls_DelayControlBackingField;

		/// <summary>
		/// Umbrella converter pairs start here. TrueToVisible and TrueToCollapsed share the type
		/// FromNullableBoolToVisibilityConverter, so each can hold an instance set up for its own
		/// result. One instance shared under both names would give the same output for both.
		/// </summary>
		private static bool _TrueToVisibleInitialized;
		private static global::Umbrella.View.Converters.FromNullableBoolToVisibilityConverter __TrueToVisibleBackingField;

		private static bool _TrueToCollapsedInitialized;
		private static global::Umbrella.View.Converters.FromNullableBoolToVisibilityConverter __TrueToCollapsedBackingField;

		/// <summary>
		/// Three pairs share FromNullableToCustomValueConverter: NullToCollapsed, NullToFalse, and
		/// NullToVisible further down. Each holds its own instance.
		/// </summary>
		private static bool _NullToCollapsedInitialized;
		private static global::Umbrella.View.Converters.FromNullableToCustomValueConverter __NullToCollapsedBackingField;

		private static bool _NullToFalseInitialized;
		private static global::Umbrella.View.Converters.FromNullableToCustomValueConverter __NullToFalseBackingField;

		/// <summary>
		/// FromNullableBoolToCustomValueConverter is used here and again for AnswerToColor,
		/// AnswerToFeedbackForeground and IsCorrectToColorBrush. Each of the four has its own
		/// field.
		/// </summary>
		private static bool _IsFullscreenToRowSpanInitialized;
		private static global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter __IsFullscreenToRowSpanBackingField;

		private static bool _NullToVisibleInitialized;
		private static global::Umbrella.View.Converters.FromNullableToCustomValueConverter __NullToVisibleBackingField;

		/// <summary>
		/// This single pair holds a FromEmptyStringToCustomValueConverter.
		/// </summary>
		private static bool _EmptyStringToCollapsedInitialized;
		private static global::Umbrella.View.Converters.FromEmptyStringToCustomValueConverter __EmptyStringToCollapsedBackingField;

		/// <summary>
		/// These two pairs share FromEnumerableHasAnyToVisibilityConverter but are separate fields,
		/// so each can hold its own instance.
		/// </summary>
		private static bool _EnumerableHasAnyToVisibleInitialized;
		private static global::Umbrella.View.Converters.FromEnumerableHasAnyToVisibilityConverter __EnumerableHasAnyToVisibleBackingField;

		private static bool _EnumerableHasAnyToCollapsedInitialized;
		private static global::Umbrella.View.Converters.FromEnumerableHasAnyToVisibilityConverter __EnumerableHasAnyToCollapsedBackingField;

		/// <summary>
		/// The next two pairs hold a FromNullableBoolToReverseBoolConverter and a
		/// FromStringToCasedStringConverter, one field each.
		/// </summary>
		private static bool _BoolToInvertBoolInitialized;
		private static global::Umbrella.View.Converters.FromNullableBoolToReverseBoolConverter __BoolToInvertBoolBackingField;

		private static bool _StringToUpperCaseStringInitialized;
		private static global::Umbrella.View.Converters.FromStringToCasedStringConverter __StringToUpperCaseStringBackingField;

		/// <summary>
		/// This is the first of three FromNullableBoolToCustomValueConverter pairs in a row. Each
		/// is independent of IsFullscreenToRowSpan above.
		/// </summary>
		private static bool _AnswerToColorInitialized;
		private static global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter __AnswerToColorBackingField;

		private static bool _AnswerToFeedbackForegroundInitialized;
		private static global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter __AnswerToFeedbackForegroundBackingField;

		private static bool _IsCorrectToColorBrushInitialized;
		private static global::Umbrella.View.Converters.FromNullableBoolToCustomValueConverter __IsCorrectToColorBrushBackingField;

		/// <summary>
		/// The test and debug pairs use the same converter type, BreakDebugConverter, in two
		/// separate fields.
		/// </summary>
		private static bool _testInitialized;
		private static global::LearnEnglish.Views.Converters.BreakDebugConverter __testBackingField;

		private static bool _debugInitialized;
		private static global::LearnEnglish.Views.Converters.BreakDebugConverter __debugBackingField;

		/// <summary>
		/// Two pairs hold different converter classes for time values. Each has its own flag and
		/// field.
		/// </summary>
		private static bool _TimeSpanToStringInitialized;
		private static global::LearnEnglish.Views.Converters.TimeSpanToStringConverter __TimeSpanToStringBackingField;

		private static bool _MillisecondsToStringInitialized;
		private static global::LearnEnglish.Views.Converters.MillisecondsToStringConverter __MillisecondsToStringBackingField;

		/// <summary>
		/// This is the usual converter pair layout with a single field each.
		/// </summary>
		private static bool _AnswerToColorVisibilityInitialized;
		private static global::LearnEnglish.Views.Converters.AnswerToColorVisibilityConverter __AnswerToColorVisibilityBackingField;

		private static bool _AssetIdToLocalAssetInitialized;
		private static global::LearnEnglish.Views.Converters.AssetIdToLocalAssetConverter __AssetIdToLocalAssetBackingField;

		/// <summary>
		/// This field holds an IndexToBrushConverter.
		/// </summary>
		private static bool _FlipViewIndexToColorInitialized;
		private static global::LearnEnglish.Views.Converters.IndexToBrushConverter __FlipViewIndexToColorBackingField;

		/// <summary>
		/// These two pairs hold FromVisibilityToCustomValueConverter and
		/// IsExpectedValueToBoolConverter, each in its own field.
		/// </summary>
		private static bool _VisibleToTransparentInitialized;
		private static global::LearnEnglish.Views.Converters.FromVisibilityToCustomValueConverter __VisibleToTransparentBackingField;

		private static bool _IsSelectedIndexToTrueInitialized;
		private static global::LearnEnglish.Views.Converters.IsExpectedValueToBoolConverter __IsSelectedIndexToTrueBackingField;

		/// <summary>
		/// Two pairs share FromDownloadSizeToStringConverter. Separate fields let each hold its own
		/// instance and produce its own string.
		/// </summary>
		private static bool _FromDownloadSizeToDownloadStringInitialized;
		private static global::LearnEnglish.Views.Converters.FromDownloadSizeToStringConverter __FromDownloadSizeToDownloadStringBackingField;

		private static bool _FromDownloadSizeToRemoveDownloadStringInitialized;
		private static global::LearnEnglish.Views.Converters.FromDownloadSizeToStringConverter __FromDownloadSizeToRemoveDownloadStringBackingField;

		/// <summary>
		/// Two pairs share AVPDataStateToBoolConverter in separate fields.
		/// </summary>
		private static bool _IsWaitingOrRefreshingToTrueInitialized;
		private static global::LearnEnglish.Views.Converters.AVPDataStateToBoolConverter __IsWaitingOrRefreshingToTrueBackingField;

		private static bool _IsValuePresentToTrueInitialized;
		private static global::LearnEnglish.Views.Converters.AVPDataStateToBoolConverter __IsValuePresentToTrueBackingField;

		/// <summary>
		/// This is a single ActiveCommandToCommandConverter pair.
		/// </summary>
		private static bool _ActiveCommandToCommandInitialized;
		private static global::LearnEnglish.Views.Converters.ActiveCommandToCommandConverter __ActiveCommandToCommandBackingField;

		/// <summary>
		/// StatusToBool and StatusToInverseBool share StatusToBoolConverter. Each holds its own
		/// instance, so one can produce the opposite result of the other.
		/// </summary>
		private static bool _StatusToBoolInitialized;
		private static global::LearnEnglish.Views.Converters.StatusToBoolConverter __StatusToBoolBackingField;

		private static bool _StatusToInverseBoolInitialized;
		private static global::LearnEnglish.Views.Converters.StatusToBoolConverter __StatusToInverseBoolBackingField;

		/// <summary>
		/// StatusToVisible and StatusToCollapsed share StatusToVisibilityConverter in the same way,
		/// with two separate fields.
		/// </summary>
		private static bool _StatusToVisibleInitialized;
		private static global::LearnEnglish.Views.Converters.StatusToVisibilityConverter __StatusToVisibleBackingField;

		private static bool _StatusToCollapsedInitialized;
		private static global::LearnEnglish.Views.Converters.StatusToVisibilityConverter __StatusToCollapsedBackingField;

		/// <summary>
		/// This is the third FromVisibilityToCustomValueConverter pair, independent of
		/// VisibilityToText and VisibleToTransparent.
		/// </summary>
		private static bool _DownloadVisibleToMarginInitialized;
		private static global::LearnEnglish.Views.Converters.FromVisibilityToCustomValueConverter __DownloadVisibleToMarginBackingField;

		/// <summary>
		/// The third DataTemplate pair is declared here, with the usual layout.
		/// </summary>
		private static bool _TalkTemplateInitialized;
		private static global::Windows.UI.Xaml.DataTemplate __TalkTemplateBackingField;

		/// <summary>
		/// CommandBar Style pairs follow: a Default-prefixed pair, a second CommandBar pair, and
		/// three named variants, each with its own flag.
		/// </summary>
		private static bool _DefaultCommandBarStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DefaultCommandBarStyleBackingField;

		private static bool ___ImplicitStyle_Windows_UI_Xaml_Controls_CommandBarInitialized;
		private static global::Windows.UI.Xaml.Style ____ImplicitStyle_Windows_UI_Xaml_Controls_CommandBarBackingField;

		private static bool _NoBorderCommandBarStyleInitialized;
		private static global::Windows.UI.Xaml.Style __NoBorderCommandBarStyleBackingField;

		private static bool _TransparentCommandBarStyleInitialized;
		private static global::Windows.UI.Xaml.Style __TransparentCommandBarStyleBackingField;

		private static bool _HiddenCommandBarStyleInitialized;
		private static global::Windows.UI.Xaml.Style __HiddenCommandBarStyleBackingField;

		/// <summary>
		/// The colour brush pairs start with a transparent brush and continue through Color13. Each
		/// holds one SolidColorBrush shared process-wide, so changing its Color would change every
		/// element that holds that brush.
		/// </summary>
		private static bool _TransparentColorBrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __TransparentColorBrushBackingField;

		/// <summary>
		/// The numbered Color brushes run from 01 to 13 without gaps. Each is an independent flag
		/// and SolidColorBrush pair.
		/// </summary>
		private static bool _Color01BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color01BrushBackingField;

		private static bool _Color02BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color02BrushBackingField;

		private static bool _Color03BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color03BrushBackingField;

		private static bool _Color04BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color04BrushBackingField;

		private static bool _Color05BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color05BrushBackingField;

		private static bool _Color06BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color06BrushBackingField;

		private static bool _Color07BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color07BrushBackingField;

		private static bool _Color08BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color08BrushBackingField;

		private static bool _Color09BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color09BrushBackingField;

		private static bool _Color10BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color10BrushBackingField;

		private static bool _Color11BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color11BrushBackingField;

		private static bool _Color12BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color12BrushBackingField;

		private static bool _Color13BrushInitialized;
		private static global::Windows.UI.Xaml.Media.SolidColorBrush __Color13BrushBackingField;














		/// <summary>
		/// Button Style pairs start here. Each named button style keeps its own flag and Style
		/// field.
		/// </summary>
		private static bool _BottomPageButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __BottomPageButtonStyleBackingField;

		private static bool _ActivityPageButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __ActivityPageButtonStyleBackingField;

		private static bool _LandingPageButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __LandingPageButtonStyleBackingField;

		private static bool _VideoPlayerButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __VideoPlayerButtonStyleBackingField;

		/// <summary>
		/// These are control, close and reveal button styles, each set and read on its own.
		/// </summary>
		private static bool _ControlButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __ControlButtonStyleBackingField;

		private static bool _CloseButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __CloseButtonStyleBackingField;

		private static bool _YellowCloseButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __YellowCloseButtonStyleBackingField;

		private static bool _RevealButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __RevealButtonStyleBackingField;

		/// <summary>
		/// These are the last three button Style pairs before the active-button group.
		/// </summary>
		private static bool _DeleteButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __DeleteButtonStyleBackingField;

		private static bool _InputButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __InputButtonStyleBackingField;

		private static bool _ProfileButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __ProfileButtonStyleBackingField;

























		/// <summary>
		/// The active-button Style pairs start here and close the declaration list.
		/// </summary>
		private static bool _LoginActiveButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __LoginActiveButtonStyleBackingField;

		private static bool _SubmitActiveButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __SubmitActiveButtonStyleBackingField;

		private static bool _SurveyActiveButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __SurveyActiveButtonStyleBackingField;

		/// <summary>
		/// This is the last pair in the class. It starts false and null like every pair above it.
		/// </summary>
		private static bool _NoPressedStateActiveButtonStyleInitialized;
		private static global::Windows.UI.Xaml.Style __NoPressedStateActiveButtonStyleBackingField;
	}
}
#pragma warning restore 108
#pragma warning restore 114
