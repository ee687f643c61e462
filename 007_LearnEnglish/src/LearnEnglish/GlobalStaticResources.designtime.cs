/*
 * Serves the app's shared XAML styles, converters and theme values from static code. Each resource
 * is a static property that builds its value once and caches it. Each per-control Register method
 * either adds a name-to-value resolver to a shared list or makes a control type's default style
 * come from one of these properties. FindResource walks that list in the order resolvers were
 * added and returns the first non-null answer, so the Register methods must run before any lookup
 * can succeed. Implicit styles are thin styles BasedOn a named style, so reading one builds the
 * named style first.
 */
#pragma warning disable 2219
#pragma warning disable 414

namespace LearnEnglish
{
    /// <summary>
    /// GlobalStaticResources
    /// </summary>
    public sealed partial class GlobalStaticResources
    {
        /// <summary>
        /// Adds a resolver that answers only the two PasswordBox keys. Each case reads the
        /// property, so the style is built on the first lookup, not when the resolver is
        /// registered.
        /// </summary>
        private static void RegisterResources_PasswordBox_40db86a07a27b65d52216bde27f5b55f()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "LoginPasswordBoxStyle":
                        return LoginPasswordBoxStyle;
                    case "__ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBox":
                        return __ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBox;
                }
                // Null here means the name belongs to another group, and FindResource then moves
                // on to the next resolver. Because a null value and an unknown name look the same,
                // a resource that really returned null could not be told apart from a missing one.
                return null;
            });
        }
        
        /// <summary>
        /// Registers a factory rather than a style instance. The lambda reads the lazy property
        /// only when a default PasswordBox style is asked for, so registration itself builds
        /// nothing.
        /// </summary>
        private static void RegisterImplicitStylesResources_PasswordBox_40db86a07a27b65d52216bde27f5b55f()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(Windows.UI.Xaml.Controls.PasswordBox), () =>
            {
                 return __ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBox;
            });
         }

        /// <summary>
        /// Serves the ProgressBar default style by key and the implicit style that uses it, in the
        /// same shape as the PasswordBox group.
        /// </summary>
        private static void RegisterResources_ProgressBar_ae24f9564427cf4a627eb8037102ab44()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "XamlDefaultProgressBar":
                        return XamlDefaultProgressBar;
                    case "__ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBar":
                        return __ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBar;
                }
                return null;
            });
        }
        
        /// <summary>
        /// Makes every ProgressBar without an explicit style fall back to the implicit ProgressBar
        /// style, which is resolved on demand through the property.
        /// </summary>
        private static void RegisterImplicitStylesResources_ProgressBar_ae24f9564427cf4a627eb8037102ab44()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(Windows.UI.Xaml.Controls.ProgressBar), () =>
            {
                 return __ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBar;
            });
         }

        /// <summary>
        /// The only name served is the implicit style's own key, so the QuestionFeedback style can
        /// be fetched through FindResource as well as being used as the type default.
        /// </summary>
        private static void RegisterResources_QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "__ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedback":
                        return __ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedback;
                }
                return null;
            });
        }
        
        /// <summary>
        /// App controls from the Views.Controls namespace get default styles the same way as
        /// platform controls: the type maps to a factory that returns the cached implicit style.
        /// </summary>
        private static void RegisterImplicitStylesResources_QuestionFeedback_e331d698c7ef4b2750a2e88437659a7e()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(LearnEnglish.Views.Controls.QuestionFeedback), () =>
            {
                 return __ImplicitStyle_LearnEnglish_Views_Controls_QuestionFeedback;
            });
         }

        /// <summary>
        /// Serves three keyed RadialProgressBar styles. This method sets no type default, so a
        /// control only gets one of them by asking for its key.
        /// </summary>
        private static void RegisterResources_RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "DownloadRadialProgressBarStyle":
                        return DownloadRadialProgressBarStyle;
                    case "DownloadSmallRadialProgressBarStyle":
                        return DownloadSmallRadialProgressBarStyle;
                    case "AudioPlayRadialProgressBarStyle":
                        return AudioPlayRadialProgressBarStyle;
                }
                return null;
            });
        }

        /// <summary>
        /// Serves two keyed RadioButton styles for tabs and sets no type default. A string switch
        /// compares by ordinal, case-sensitive equality, so lookups must use the exact key.
        /// </summary>
        private static void RegisterResources_RadioButton_eef985742196d392cdd2106bba486d67()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "BaseTabsRadioButtonStyle":
                        return BaseTabsRadioButtonStyle;
                    case "TabsRadioButtonStyle":
                        return TabsRadioButtonStyle;
                }
                return null;
            });
        }

        /// <summary>
        /// Serves the ScrollViewerEx implicit style by its key, which is also registered below as
        /// the type default.
        /// </summary>
        private static void RegisterResources_ScrollViewerEx_b2f518b60acd131513537a72577d60bf()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "__ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerEx":
                        return __ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerEx;
                }
                return null;
            });
        }
        
        private static void RegisterImplicitStylesResources_ScrollViewerEx_b2f518b60acd131513537a72577d60bf()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(LearnEnglish.Views.Controls.ScrollViewerEx), () =>
            {
                 return __ImplicitStyle_LearnEnglish_Views_Controls_ScrollViewerEx;
            });
         }

        /// <summary>
        /// Serves the slider thumb and video player slider styles by key only, with no type default
        /// set here.
        /// </summary>
        private static void RegisterResources_Slider_a52840e75df544fdf8beccda5e086d85()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "SliderThumbStyle":
                        return SliderThumbStyle;
                    case "VideoPlayerSliderStyle":
                        return VideoPlayerSliderStyle;
                }
                return null;
            });
        }

        /// <summary>
        /// Besides styles, this resolver returns MediaPlayerStateToString and VisibilityToText.
        /// FindResource returns object, so callers must cast to the type they expect, not assume a
        /// Style.
        /// </summary>
        private static void RegisterResources_SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "MediaPlayerStateToString":
                        return MediaPlayerStateToString;
                    case "VisibilityToText":
                        return VisibilityToText;
                    case "DefaultSlidingVideoPlayerStyle":
                        return DefaultSlidingVideoPlayerStyle;
                    case "__ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayer":
                        return __ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayer;
                }
                return null;
            });
        }
        
        /// <summary>
        /// Ties SlidingVideoPlayer to its implicit style, built lazily on first request.
        /// </summary>
        private static void RegisterImplicitStylesResources_SlidingVideoPlayer_02eaa68bb54df9a00edfe62c1096e0b6()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(LearnEnglish.Views.Controls.SlidingVideoPlayer), () =>
            {
                 return __ImplicitStyle_LearnEnglish_Views_Controls_SlidingVideoPlayer;
            });
         }

        /// <summary>
        /// Color, keyed style and implicit style for SplitView share one resolver, so one lookup
        /// path serves both color values and styles.
        /// </summary>
        private static void RegisterResources_SplitView_7220d7f3afad12205ba71dd263c1030b()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "SplitViewDismissBackgroundColor":
                        return SplitViewDismissBackgroundColor;
                    case "DefaultSplitViewStyle":
                        return DefaultSplitViewStyle;
                    case "__ImplicitStyle_Windows_UI_Xaml_Controls_SplitView":
                        return __ImplicitStyle_Windows_UI_Xaml_Controls_SplitView;
                }
                return null;
            });
        }
        
        /// <summary>
        /// Every SplitView without an explicit style gets the implicit SplitView style through this
        /// deferred factory.
        /// </summary>
        private static void RegisterImplicitStylesResources_SplitView_7220d7f3afad12205ba71dd263c1030b()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(Windows.UI.Xaml.Controls.SplitView), () =>
            {
                 return __ImplicitStyle_Windows_UI_Xaml_Controls_SplitView;
            });
         }

        /// <summary>
        /// Serves the SurveyControl implicit style under its key, so code can fetch the same
        /// instance that the type default uses.
        /// </summary>
        private static void RegisterResources_SurveyControl_f355760b39817275aa7b94ff950c34b2()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "__ImplicitStyle_LearnEnglish_Views_Controls_SurveyControl":
                        return __ImplicitStyle_LearnEnglish_Views_Controls_SurveyControl;
                }
                return null;
            });
        }
        
        /// <summary>
        /// Maps SurveyControl to its implicit style. The lambda reads the property, so the same
        /// cached instance comes back on every call after the first.
        /// </summary>
        private static void RegisterImplicitStylesResources_SurveyControl_f355760b39817275aa7b94ff950c34b2()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(LearnEnglish.Views.Controls.SurveyControl), () =>
            {
                 return __ImplicitStyle_LearnEnglish_Views_Controls_SurveyControl;
            });
         }

        /// <summary>
        /// Serves sixteen theme values: text-control minimum sizes, application, focus and
        /// settings-flyout brushes, a font family and a font size. This method registers no type
        /// default, so these values are reached only by key.
        /// </summary>
        private static void RegisterResources_SystemResources_dd59cd61e04c20bcbfcf26120557757e()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "TextControlThemeMinHeight":
                        return TextControlThemeMinHeight;
                    case "TextControlThemeMinWidth":
                        return TextControlThemeMinWidth;
                    case "ApplicationForegroundThemeBrush":
                        return ApplicationForegroundThemeBrush;
                    case "ApplicationHeaderForegroundThemeBrush":
                        return ApplicationHeaderForegroundThemeBrush;
                    case "ApplicationPageBackgroundThemeBrush":
                        return ApplicationPageBackgroundThemeBrush;
                    case "ApplicationPointerOverForegroundThemeBrush":
                        return ApplicationPointerOverForegroundThemeBrush;
                    case "ApplicationPressedForegroundThemeBrush":
                        return ApplicationPressedForegroundThemeBrush;
                    case "ApplicationSecondaryForegroundThemeBrush":
                        return ApplicationSecondaryForegroundThemeBrush;
                    case "FocusVisualBlackStrokeThemeBrush":
                        return FocusVisualBlackStrokeThemeBrush;
                    case "FocusVisualWhiteStrokeThemeBrush":
                        return FocusVisualWhiteStrokeThemeBrush;
                    case "SettingsFlyoutBackgroundThemeBrush":
                        return SettingsFlyoutBackgroundThemeBrush;
                    case "SettingsFlyoutBackButtonPointerOverBackgroundThemeBrush":
                        return SettingsFlyoutBackButtonPointerOverBackgroundThemeBrush;
                    case "SettingsFlyoutHeaderBackgroundThemeBrush":
                        return SettingsFlyoutHeaderBackgroundThemeBrush;
                    case "SettingsFlyoutHeaderForegroundThemeBrush":
                        return SettingsFlyoutHeaderForegroundThemeBrush;
                    case "ContentControlThemeFontFamily":
                        return ContentControlThemeFontFamily;
                    case "ControlContentThemeFontSize":
                        return ControlContentThemeFontSize;
                }
                return null;
            });
        }

        /// <summary>
        /// Serves DefaultTypo, the numbered Typo styles and two empty-state styles. The numbers
        /// have gaps, so a key such as "Typo05" matches no case and falls through to null here.
        /// </summary>
        private static void RegisterResources_TextBlock_d065163beb4468f8c4ae1c37650004af()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "DefaultTypo":
                        return DefaultTypo;
                    case "Typo01":
                        return Typo01;
                    case "Typo02":
                        return Typo02;
                    case "Typo03":
                        return Typo03;
                    case "Typo04":
                        return Typo04;
                    case "Typo08":
                        return Typo08;
                    case "Typo09":
                        return Typo09;
                    case "Typo10":
                        return Typo10;
                    case "Typo11":
                        return Typo11;
                    case "Typo12":
                        return Typo12;
                    case "Typo13":
                        return Typo13;
                    case "Typo14":
                        return Typo14;
                    case "Typo15":
                        return Typo15;
                    case "Typo16":
                        return Typo16;
                    case "Typo17":
                        return Typo17;
                    case "Typo18":
                        return Typo18;
                    case "Typo19":
                        return Typo19;
                    case "Typo20":
                        return Typo20;
                    case "Typo22":
                        return Typo22;
                    case "Typo23":
                        return Typo23;
                    case "Typo25":
                        return Typo25;
                    case "Typo26":
                        return Typo26;
                    case "Typo28":
                        return Typo28;
                    case "Typo29":
                        return Typo29;
                    case "Typo30":
                        return Typo30;
                    case "Typo32":
                        return Typo32;
                    case "Typo37":
                        return Typo37;
                    case "Typo40":
                        return Typo40;
                    case "Typo41":
                        return Typo41;
                    case "Typo42":
                        return Typo42;
                    case "Typo43":
                        return Typo43;
                    case "Typo44":
                        return Typo44;
                    case "Typo45":
                        return Typo45;
                    case "Typo46":
                        return Typo46;
                    case "Typo47":
                        return Typo47;
                    case "Typo48":
                        return Typo48;
                    case "Typo49":
                        return Typo49;
                    case "Typo50":
                        return Typo50;
                    case "EmptyStateTitleTypo":
                        return EmptyStateTitleTypo;
                    case "EmptyStateInstructionTypo":
                        return EmptyStateInstructionTypo;
                }
                // Unmatched keys, including ones that differ only in letter case, end here, and
                // the search goes on to the remaining resolvers.
                return null;
            });
        }

        /// <summary>
        /// Serves the login TextBox style and the implicit TextBox style built on it.
        /// </summary>
        private static void RegisterResources_TextBox_188fc091af9351dabcc9d32d9c6fe58f()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "LoginTextBoxStyle":
                        return LoginTextBoxStyle;
                    case "__ImplicitStyle_Windows_UI_Xaml_Controls_TextBox":
                        return __ImplicitStyle_Windows_UI_Xaml_Controls_TextBox;
                }
                return null;
            });
        }
        
        /// <summary>
        /// Because the implicit TextBox style is BasedOn LoginTextBoxStyle, every TextBox without
        /// its own style gets the login border, colors, height and template.
        /// </summary>
        private static void RegisterImplicitStylesResources_TextBox_188fc091af9351dabcc9d32d9c6fe58f()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(Windows.UI.Xaml.Controls.TextBox), () =>
            {
                 return __ImplicitStyle_Windows_UI_Xaml_Controls_TextBox;
            });
         }

        /// <summary>
        /// Serves only the ThreeStatesButton implicit style key. Unlike most groups, no separate
        /// named base style is listed for this control.
        /// </summary>
        private static void RegisterResources_ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "__ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButton":
                        return __ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButton;
                }
                return null;
            });
        }
        
        /// <summary>
        /// Ties ThreeStatesButton to its implicit style, which holds its template directly.
        /// </summary>
        private static void RegisterImplicitStylesResources_ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(LearnEnglish.Views.Controls.ThreeStatesButton), () =>
            {
                 return __ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButton;
            });
         }

        /// <summary>
        /// Serves the named ToggleSwitch template style and the implicit style based on it.
        /// </summary>
        private static void RegisterResources_ToggleSwitch_4a4e7cd27d1ae35ba37ac313084ff309()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "NativeDefaultToggleSwitch":
                        return NativeDefaultToggleSwitch;
                    case "__ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitch":
                        return __ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitch;
                }
                return null;
            });
        }
        
        /// <summary>
        /// Every ToggleSwitch without an explicit style gets the template from
        /// NativeDefaultToggleSwitch through the implicit style's BasedOn link.
        /// </summary>
        private static void RegisterImplicitStylesResources_ToggleSwitch_4a4e7cd27d1ae35ba37ac313084ff309()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(Windows.UI.Xaml.Controls.ToggleSwitch), () =>
            {
                 return __ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitch;
            });
         }

        /// <summary>
        /// Serves DefaultVideoPlayerStyle and the implicit VideoPlayer style built on it.
        /// </summary>
        private static void RegisterResources_VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75()
        {
            AddResolver((string name) => {
                switch(name)
                {
                    case "DefaultVideoPlayerStyle":
                        return DefaultVideoPlayerStyle;
                    case "__ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayer":
                        return __ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayer;
                }
                return null;
            });
        }
        
        /// <summary>
        /// Makes the implicit VideoPlayer style the default for VideoPlayer controls. It is built
        /// only when the platform first needs it.
        /// </summary>
        private static void RegisterImplicitStylesResources_VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75()
         {
            global::Windows.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(LearnEnglish.Views.Controls.VideoPlayer), () =>
            {
                 return __ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayer;
            });
         }

        /// <summary>
        /// Looks a name up across every registered resolver and returns the first non-null value,
        /// or null when none matches. For example, FindResource("Typo01") gets null from the groups
        /// that don't know the name until it reaches the TextBlock resolver, which builds Typo01 on
        /// the first call and returns the cached instance afterwards.
        /// </summary>
        public static object FindResource(string name)
        {
            

            // Order matters only when two resolvers answer the same name, because the one added
            // first wins. With an empty list the loop is skipped and null is returned.
            foreach(var resolver in _resolvers)
            {
                var r = resolver(name);
                if(r != null)
                {
                    return r;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Appends without checking for duplicates, so running a Register method twice adds a
        /// second resolver for the same names. Results stay the same because the first match wins,
        /// but the walk gets longer.
        /// </summary>
        private static void AddResolver(global::System.Func<string, object> resolver)
        {
            _resolvers.Add(resolver);
        }
        
        /// <summary>
        /// DefaultVideoPlayerStyle
        /// </summary>
        public static global::Windows.UI.Xaml.Style DefaultVideoPlayerStyle
        {
            // Builds once and caches: a flag guards construction, and the backing field holds the
            // finished style for every later read.
            get
            {
                if(!_DefaultVideoPlayerStyleInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(LearnEnglish.Views.Controls.VideoPlayer));
                    // The black background is a fixed value, while the template below goes through
                    // a provider so its visual tree is not created while the style is built.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Black));
					// The template setter's value is produced by a handler. The ControlTemplate it
					// returns holds a factory, so Build() creates the player's visual tree only
					// when the template is applied to a control.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => { return
						 new global::Windows.UI.Xaml.Controls.ControlTemplate( () => new LearnEnglish.__Resources._VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_VideoPlayerRDSC0().Build());}
					)));
                    // The field is assigned before the flag is set. If any step above throws, the
                    // flag stays false and the next read tries again instead of returning a
                    // half-built style.
                    __DefaultVideoPlayerStyleBackingField = style;
                    _DefaultVideoPlayerStyleInitialized = true;
                }
                return __DefaultVideoPlayerStyleBackingField;
            } 
        }
        
        /// <summary>
        /// Style implicite associé à LearnEnglish.Views.Controls.VideoPlayer
        /// </summary>
        public static global::Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayer
        {
            // Reading this property also reads DefaultVideoPlayerStyle through BasedOn, so the
            // base style is always built before the implicit one.
            get{
                if(!___ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayerInitialized)
                {
                    // Adds no setters of its own, so a VideoPlayer using the default style gets
                    // exactly the black background and template from DefaultVideoPlayerStyle.
                    ____ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayerBackingField = new global::Windows.UI.Xaml.Style(typeof(LearnEnglish.Views.Controls.VideoPlayer)){ BasedOn=DefaultVideoPlayerStyle};
                    ___ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayerInitialized=true;
                }
                return ____ImplicitStyle_LearnEnglish_Views_Controls_VideoPlayerBackingField;
            }
        }
        
        /// <summary>
        /// NativeDefaultToggleSwitch
        /// </summary>
        public static global::Windows.UI.Xaml.Style NativeDefaultToggleSwitch
        {
            // Build-once getter for a ToggleSwitch style whose only setter is its control
            // template.
            get
            {
                if(!_NativeDefaultToggleSwitchInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.ToggleSwitch));
					// The template factory runs Build() when the template is applied, not when the
					// style is created, so reading this property stays cheap.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => { return
						 new global::Windows.UI.Xaml.Controls.ControlTemplate( () => new LearnEnglish.__Resources._ToggleSwitch_4a4e7cd27d1ae35ba37ac313084ff309_ToggleSwitchRDSC0().Build());}
					)));
                    __NativeDefaultToggleSwitchBackingField = style;
                    _NativeDefaultToggleSwitchInitialized = true;
                }
                return __NativeDefaultToggleSwitchBackingField;
            } 
        }
        
        /// <summary>
        /// Style implicite associé à Windows.UI.Xaml.Controls.ToggleSwitch
        /// </summary>
        public static global::Windows.UI.Xaml.Style __ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitch
        {
            get{
                if(!___ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitchInitialized)
                {
                    // Adds no setters, so the implicit ToggleSwitch style only passes on the
                    // template from NativeDefaultToggleSwitch.
                    ____ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitchBackingField = new global::Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.ToggleSwitch)){ BasedOn=NativeDefaultToggleSwitch};
                    ___ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitchInitialized=true;
                }
                return ____ImplicitStyle_Windows_UI_Xaml_Controls_ToggleSwitchBackingField;
            }
        }
        
        /// <summary>
        /// Style implicite associé à LearnEnglish.Views.Controls.ThreeStatesButton
        /// </summary>
        public static global::Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButton
        {
            // Unlike the other implicit styles here, this one has no BasedOn and sets the
            // ThreeStatesButton template itself.
            get{
                if(!___ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButtonInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(LearnEnglish.Views.Controls.ThreeStatesButton));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => { return
						 new global::Windows.UI.Xaml.Controls.ControlTemplate( () => new LearnEnglish.__Resources._ThreeStatesButton_66a4f5a8a03508eb50c40d40c7190070_ThreeStatesButtonRDSC0().Build());}
					)));
                    // Same order as the other getters: store the style, then mark it built, so a
                    // failure during setup leaves the flag false.
                    ____ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButtonBackingField = style;
                    ___ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButtonInitialized=true;
                }
                return ____ImplicitStyle_LearnEnglish_Views_Controls_ThreeStatesButtonBackingField;
            }
        }
        
        /// <summary>
        /// LoginTextBoxStyle
        /// </summary>
        public static global::Windows.UI.Xaml.Style LoginTextBoxStyle
        {
            // Build-once getter for the login TextBox look, which is also the base of the implicit
            // TextBox style.
            get
            {
                if(!_LoginTextBoxStyleInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.TextBox));
					// Brushes are wrapped in providers, so TransparentColorBrush, Color13Brush and
					// Color12Brush are read when the setter value is needed, not while this style
					// is constructed.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => { return TransparentColorBrush;}
					)));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => { return Color13Brush;}
					)));
					// Reads OnePixelThicknessBottom from the application's resource dictionary
					// when the value is requested. If the key is absent it throws
					// InvalidOperationException naming the key. A found value goes through
					// XamlBindingHelper.ConvertValue so that a value not already stored as a
					// Thickness is converted to one.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => { return (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessBottom"] ?? throw new System.InvalidOperationException("The resource OnePixelThicknessBottom cannot be found"));}
					)));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Stretch));
					// A ScrollViewer attached property set on the TextBox, so it reaches the
					// scroll viewer inside the TextBox template.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty, false));
					// The D suffix makes the boxed value a double, which matches the double type
					// of MinHeight; the same applies to the 14D font size below.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty, 38D));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Center));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Left));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => { return Color12Brush;}
					)));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontSizeProperty, 14D));
					// The TextBox visual tree comes from its own Build() factory and is created
					// only when the template is applied.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => { return
						 new global::Windows.UI.Xaml.Controls.ControlTemplate( () => new LearnEnglish.__Resources._TextBox_188fc091af9351dabcc9d32d9c6fe58f_TextBoxRDSC0().Build());}
					)));
                    __LoginTextBoxStyleBackingField = style;
                    _LoginTextBoxStyleInitialized = true;
                }
                return __LoginTextBoxStyleBackingField;
            } 
        }
        
        /// <summary>
        /// Style implicite associé à Windows.UI.Xaml.Controls.TextBox
        /// </summary>
        public static global::Windows.UI.Xaml.Style __ImplicitStyle_Windows_UI_Xaml_Controls_TextBox
        {
            get{
                if(!___ImplicitStyle_Windows_UI_Xaml_Controls_TextBoxInitialized)
                {
                    // A thin style with no setters, so any TextBox left unstyled takes every value
                    // from LoginTextBoxStyle.
                    ____ImplicitStyle_Windows_UI_Xaml_Controls_TextBoxBackingField = new global::Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.TextBox)){ BasedOn=LoginTextBoxStyle};
                    ___ImplicitStyle_Windows_UI_Xaml_Controls_TextBoxInitialized=true;
                }
                return ____ImplicitStyle_Windows_UI_Xaml_Controls_TextBoxBackingField;
            }
        }
        
        /// <summary>
        /// DefaultTypo
        /// </summary>
        public static global::Windows.UI.Xaml.Style DefaultTypo
        {
            // Base for the numbered TextBlock styles: Typo01 below is BasedOn this one, so these
            // settings reach every TextBlock that uses it.
            get
            {
                if(!_DefaultTypoInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.TextBlock));
					// With BlockLineHeight, each line takes the LineHeight value, so derived
					// styles that set LineHeight get even spacing whatever the glyph sizes.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.LineStackingStrategyProperty, global::Windows.UI.Xaml.LineStackingStrategy.BlockLineHeight));
					// Wrapping and CharacterEllipsis work together: text first wraps, and the last
					// visible line ends in an ellipsis when the available height runs out.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.TextTrimmingProperty, global::Windows.UI.Xaml.TextTrimming.CharacterEllipsis));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.TextWrappingProperty, global::Windows.UI.Xaml.TextWrapping.Wrap));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => { return Color01Brush;}
					)));
                    __DefaultTypoBackingField = style;
                    _DefaultTypoInitialized = true;
                }
                return __DefaultTypoBackingField;
            } 
        }
        
        /// <summary>
        /// Typo01
        /// </summary>
        public static global::Windows.UI.Xaml.Style Typo01
        {
            // Build-once getter for Typo01, a DefaultTypo variant at 17 with Medium weight.
            get
            {
                if(!_Typo01Initialized)
                {
                    // Setting BasedOn reads DefaultTypo first, so the base style is always built
                    // before Typo01.
                    var style = new global::Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.TextBlock)){BasedOn=DefaultTypo};
					// Sets the same Color01Brush as DefaultTypo. The value is unchanged, but it
					// stays fixed here even if the base foreground changes.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => { return Color01Brush;}
					)));
					// Only size and weight differ from the base. A TextBlock with Typo01 still
					// wraps, trims with an ellipsis and uses block line height from DefaultTypo,
					// at size 17 with Medium weight.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, 17D));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontWeightProperty, Windows.UI.Text.FontWeights.Medium));
                    // Stored before the flag is set, matching the other getters, so a failed build
                    // is retried on the next read.
                    __Typo01BackingField = style;
                    _Typo01Initialized = true;
                }
                return __Typo01BackingField;
            } 
        }
    }
}
#pragma warning restore 414
#pragma warning restore 2219
