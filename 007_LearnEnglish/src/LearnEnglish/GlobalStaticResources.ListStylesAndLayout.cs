/*
 * Supplies shared styles and a few shared values as static, lazily built properties of
 * GlobalStaticResources, mostly for ListView, ListViewItem, ListViewHeaderItem, LessonCommandBar
 * and ImagePresenter. Each style getter builds its Style on the first read, stores it in a backing
 * field, sets a matching Initialized flag, and returns that same instance on every later read.
 * Brushes, templates, panels and transitions are wrapped in SetterValueProviderHandler lambdas, so
 * the properties and application resources they use are read only when a setter's value is
 * produced, not when the style is built. Two styles here inherit through BasedOn, and reading
 * either one first builds its base style.
 */
using System;
using System.Collections.Immutable;
using Android.Graphics;
using Umbrella.View;
using Uno.UI.DataBinding;
using Umbrella.View.Legacy;
using Windows.ApplicationModel;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Extensions.Logging;
using Umbrella.Navigation;
using Uno;
using Umbrella.AsyncMessaging;
using Umbrella.Presentation;
using Umbrella.AsyncValue;
using Windows.Foundation.Collections;
using Uno.Extensions;
using Umbrella.Feeds.AsyncValue;
using Umbrella.Patterns;
using Umbrella.Reactive;
using Windows.System;
using Windows.UI;
using Umbrella.View.Controls;
using Windows.UI.Core;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;


namespace LearnEnglish
{
    public sealed partial class GlobalStaticResources
    {
        /// <summary>
        /// ListViewItem style for a single-answer choice shown as incorrect.
        /// SingleAnswerCorrectItemStyle inherits every setter from it, so a change here also
        /// reaches the correct-answer look unless that style overrides the same property.
        /// </summary>
        public static global::Windows.UI.Xaml.Style SingleAnswerIncorrectItemStyle
        {
            get
            {
                // The flag is tested instead of the backing field, and it is set only after the
                // field is assigned. Once the flag is true, the field already holds the finished
                // style, and every caller gets the same Style object.
                if (!_SingleAnswerIncorrectItemStyleInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ListViewItem));
                    // Stretch content alignment makes the item's content fill the whole item box
                    // in both directions instead of sitting at its natural size.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, value: global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, value: global::Windows.UI.Xaml.VerticalAlignment.Stretch));
                    // The lambda defers reading Color12Brush until the setter's value is
                    // requested. Building this style therefore does not itself touch the brush
                    // property.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, value: new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color12Brush)));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, value: new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color01Brush)));
                    // Each time the template is materialized, the factory creates a new builder
                    // and calls Build, so every item that uses the template gets its own visual
                    // tree and none is shared between items.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.TemplateProperty, value: new Windows.UI.Xaml.SetterValueProviderHandler(() => {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() => new global::LearnEnglish.__Resources._ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC3().Build());
                    })));

                    // The style is stored before the flag is raised. This order is what lets the
                    // flag test above treat a true flag as proof that the field is filled.
                    __SingleAnswerIncorrectItemStyleBackingField = style;
                    _SingleAnswerIncorrectItemStyleInitialized = true;
                }
                return __SingleAnswerIncorrectItemStyleBackingField;
            }
        }

        /// <summary>
        /// Correct-answer variant. It reuses the incorrect-answer style and changes only the
        /// foreground.
        /// </summary>
        public static global::Windows.UI.Xaml.Style SingleAnswerCorrectItemStyle
        {
            get
            {
                if (!_SingleAnswerCorrectItemStyleInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ListViewItem))
                    {
                        // Reading SingleAnswerIncorrectItemStyle here builds that style first if
                        // nothing has read it yet. The base is always ready before this style is
                        // stored.
                        BasedOn = SingleAnswerIncorrectItemStyle
                    };
                    // This is the only setter, so it overrides just Foreground. For example,
                    // Background still comes from the base's Color12Brush, the template is still
                    // the base's, and the foreground becomes Color05Brush instead of Color01Brush.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, value: new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color05Brush)));

                    __SingleAnswerCorrectItemStyleBackingField = style;
                    _SingleAnswerCorrectItemStyleInitialized = true;
                }
                return __SingleAnswerCorrectItemStyleBackingField;
            }
        }

        /// <summary>
        /// ListViewItem style for picker rows: full-width items with horizontal padding, a
        /// transparent background and a border whose thickness comes from an application resource.
        /// </summary>
        public static global::Windows.UI.Xaml.Style PickerListViewItemStyle
        {
            get
            {
                if (!_PickerListViewItemStyleInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ListViewItem));
                    // HorizontalAlignment stretches the item itself across the list. The two
                    // content-alignment setters after it stretch the content inside the item.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, value: global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, value: global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, value: global::Windows.UI.Xaml.VerticalAlignment.Stretch));
                    // Gives 16 units of space on the left and right and none above or below, so
                    // row height depends only on content and template.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.PaddingProperty, value: new global::Windows.UI.Xaml.Thickness(left: 16.00, top: 0.00, right: 16.00, bottom: 0.00)));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, value: new global::Windows.UI.Xaml.SetterValueProviderHandler(() => TransparentColorBrush)));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, value: new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color07Brush)));
                    // The thickness is looked up in Application.Current.Resources under
                    // OnePixelThicknessBottom only when this value is requested. If the lookup
                    // gives null, the ?? throws InvalidOperationException at that point, not when
                    // the style getter runs. A non-null result is converted to Thickness by
                    // XamlBindingHelper and boxed back to object for the setter.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, value: new global::Windows.UI.Xaml.SetterValueProviderHandler(() => (object)(global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), (global::Windows.UI.Xaml.Application.Current.Resources[@"OnePixelThicknessBottom"]) ?? throw new global::System.InvalidOperationException("The resource OnePixelThicknessBottom cannot be found")))));
                    // Uses a different item template factory from the single-answer styles, so
                    // picker rows get their own visual structure.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.TemplateProperty, value: new Windows.UI.Xaml.SetterValueProviderHandler(() => {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() => new global::LearnEnglish.__Resources._ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC4().Build());
                    })));

                    __PickerListViewItemStyleBackingField = style;
                    _PickerListViewItemStyleInitialized = true;
                }
                return __PickerListViewItemStyleBackingField;
            }
        }

        /// <summary>
        /// ListViewItem style for survey rows. It has the same layout setters as the picker style
        /// but zero padding, the Color12Brush background and a border thickness taken from the
        /// OnePixelThickness resource.
        /// </summary>
        public static global::Windows.UI.Xaml.Style SurveyListViewItemStyle
        {
            get
            {
                if (!_SurveyListViewItemStyleInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ListViewItem));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, value: global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, value: global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, value: global::Windows.UI.Xaml.VerticalAlignment.Stretch));
                    // All four sides are zero, so content reaches the item's edges. By contrast,
                    // PickerListViewItemStyle insets content by 16 on the left and right.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.PaddingProperty, value: new global::Windows.UI.Xaml.Thickness(left: 0.00, top: 0.00, right: 0.00, bottom: 0.00)));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, value: new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color12Brush)));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, value: new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color07Brush)));
                    // Same lookup and convert pattern as the picker border, but keyed on
                    // OnePixelThickness. A null lookup result throws InvalidOperationException
                    // when the border thickness value is produced.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, value: new global::Windows.UI.Xaml.SetterValueProviderHandler(() => (object)(global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), (global::Windows.UI.Xaml.Application.Current.Resources[@"OnePixelThickness"]) ?? throw new global::System.InvalidOperationException("The resource OnePixelThickness cannot be found")))));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.TemplateProperty, value: new Windows.UI.Xaml.SetterValueProviderHandler(() => {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() => new global::LearnEnglish.__Resources._ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC5().Build());
                    })));

                    __SurveyListViewItemStyleBackingField = style;
                    _SurveyListViewItemStyleInitialized = true;
                }
                return __SurveyListViewItemStyleBackingField;
            }
        }

        /// <summary>
        /// Style targeting ListViewHeaderItem. It removes size floors and spacing so the header's
        /// size and position come from its own content and template.
        /// </summary>
        public static global::Windows.UI.Xaml.Style __ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItem
        {
            get
            {
                if (!___ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItemInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ListViewHeaderItem));
                    // A MinHeight of 0 lets a header collapse to the height of its content, even
                    // when that content is empty.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty, value: 0.00));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, value: global::Windows.UI.Xaml.VerticalAlignment.Stretch));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, value: global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, value: global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, value: global::Windows.UI.Xaml.VerticalAlignment.Stretch));
                    // Padding and margin are both zero on every side, so the header sits flush
                    // against the list edges and its neighbouring items.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.PaddingProperty, value: new global::Windows.UI.Xaml.Thickness(left: 0.00, top: 0.00, right: 0.00, bottom: 0.00)));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.FrameworkElement.MarginProperty, value: new global::Windows.UI.Xaml.Thickness(left: 0.00, top: 0.00, right: 0.00, bottom: 0.00)));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.TemplateProperty, value: new Windows.UI.Xaml.SetterValueProviderHandler(() => {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() => new global::LearnEnglish.__Resources._ListViewHeaderItem_6ccda71b52b7193ae31d3264f75a4885_ListViewHeaderItemRDSC0().Build());
                    })));

                    ____ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItemBackingField = style;
                    ___ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItemInitialized = true;
                }
                return ____ImplicitStyle_Windows_UI_Xaml_Controls_ListViewHeaderItemBackingField;
            }
        }

        /// <summary>
        /// ListView style that sets only the items panel. Every other ListView property keeps
        /// whatever value it would have without this style.
        /// </summary>
        public static global::Windows.UI.Xaml.Style MatchingAnswersListViewStyle
        {
            get
            {
                if (!_MatchingAnswersListViewStyleInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ListView));
                    // The panel is wrapped in an ItemsPanelTemplate factory, so each list built
                    // from it gets its own panel instance from a new builder.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ItemsControl.ItemsPanelProperty, value: new Windows.UI.Xaml.SetterValueProviderHandler(() => {
                        return new global::Windows.UI.Xaml.Controls.ItemsPanelTemplate(() => new global::LearnEnglish.__Resources._ListView_e9084b624724c2b23e97ebaa5421bf14_ListViewRDSC0().Build());
                    })));

                    __MatchingAnswersListViewStyleBackingField = style;
                    _MatchingAnswersListViewStyleInitialized = true;
                }
                return __MatchingAnswersListViewStyleBackingField;
            }
        }

        /// <summary>
        /// ListView style for horizontally scrolled lists: swipe enabled, vertical scrolling turned
        /// off, a custom items panel and template, and its own item container transitions.
        /// </summary>
        public static global::Windows.UI.Xaml.Style SnapListViewStyle
        {
            get
            {
                if (!_SnapListViewStyleInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ListView));
                    // The list itself is not a tab stop. With TabNavigation set to Once, Tab moves
                    // into the items a single time and the next Tab leaves the list instead of
                    // stepping through each item.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.IsTabStopProperty, value: false));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.TabNavigationProperty, value: global::Windows.UI.Xaml.Input.KeyboardNavigationMode.Once));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ListViewBase.IsSwipeEnabledProperty, value: true));
                    // Scrolling is horizontal only. The horizontal scroll mode is Auto with its
                    // bar hidden, while the vertical mode is Disabled, so the content can move
                    // sideways but never up or down.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, value: global::Windows.UI.Xaml.Controls.ScrollBarVisibility.Hidden));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, value: global::Windows.UI.Xaml.Controls.ScrollBarVisibility.Auto));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty, value: global::Windows.UI.Xaml.Controls.ScrollMode.Auto));
                    // With the horizontal rail off, a horizontal pan is not locked to a straight
                    // line and can drift slightly, within the one axis that is allowed to scroll.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ScrollViewer.IsHorizontalRailEnabledProperty, value: false));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty, value: global::Windows.UI.Xaml.Controls.ScrollMode.Disabled));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ScrollViewer.IsVerticalRailEnabledProperty, value: true));
                    // Deferred scrolling is off, so the content follows the pan live instead of
                    // jumping only when the gesture ends. BringIntoViewOnFocusChange scrolls a
                    // newly focused item into view.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty, value: false));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ScrollViewer.BringIntoViewOnFocusChangeProperty, value: true));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(
                        property: global::Windows.UI.Xaml.Controls.ItemsControl.ItemContainerTransitionsProperty,
                        value: new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                        {
                            var transitionCollection = new global::Windows.UI.Xaml.Media.Animation.TransitionCollection();
                            transitionCollection.Add(new global::Windows.UI.Xaml.Media.Animation.AddDeleteThemeTransition());
                            transitionCollection.Add(new global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition());
                            transitionCollection.Add(new global::Windows.UI.Xaml.Media.Animation.ReorderThemeTransition());
                            // Turning staggering off makes items that enter together animate at
                            // the same time instead of one after another.
                            transitionCollection.Add(new global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition() { IsStaggeringEnabled = false });
                            return transitionCollection;
                        })
                    ));
                    // The items panel and the control template below are separate factories. Each
                    // one produces its own new element tree each time it is used.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.ItemsControl.ItemsPanelProperty, value: new Windows.UI.Xaml.SetterValueProviderHandler(() => {
                        return new global::Windows.UI.Xaml.Controls.ItemsPanelTemplate(() => new global::LearnEnglish.__Resources._ListView_e9084b624724c2b23e97ebaa5421bf14_ListViewRDSC1().Build());
                    })));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.TemplateProperty, value: new Windows.UI.Xaml.SetterValueProviderHandler(() => {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() => new global::LearnEnglish.__Resources._ListView_e9084b624724c2b23e97ebaa5421bf14_ListViewRDSC2().Build());
                    })));

                    __SnapListViewStyleBackingField = style;
                    _SnapListViewStyleInitialized = true;
                }
                return __SnapListViewStyleBackingField;
            }
        }

        /// <summary>
        /// Style targeting LessonCommandBar. It supplies only the control template, and each use of
        /// the template builds a new tree through its own builder.
        /// </summary>
        public static global::Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBar
        {
            get
            {
                if (!___ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBarInitialized)
                {
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.LessonCommandBar));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.TemplateProperty, value: new Windows.UI.Xaml.SetterValueProviderHandler(() => {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() => new global::LearnEnglish.__Resources._LessonCommandBar_93b3a18208f00fc09ab44ff69b347ae6_LessonCommandBarRDSC0().Build());
                    })));

                    ____ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBarBackingField = style;
                    ___ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBarInitialized = true;
                }
                return ____ImplicitStyle_LearnEnglish_Views_Controls_LessonCommandBarBackingField;
            }
        }

        public static bool TrueValue { get; }

        public static bool FalseValue { get; }

        /// <summary>
        /// A single EaseOut CubicEase built on first read and returned to every caller. Any caller
        /// that changes it changes the easing for everyone who uses it.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.CubicEase FieldHeaderAnimationEasing
        {
            get
            {
                if (!_FieldHeaderAnimationEasingInitialized)
                {
                    var cubicEase = new global::Windows.UI.Xaml.Media.Animation.CubicEase();
                    // EaseOut applies the cubic curve so that motion starts fast and slows toward
                    // the end of the animation.
                    cubicEase.EasingMode = global::Windows.UI.Xaml.Media.Animation.EasingMode.EaseOut;
                    __FieldHeaderAnimationEasingBackingField = cubicEase;
                    _FieldHeaderAnimationEasingInitialized = true;
                }
                return __FieldHeaderAnimationEasingBackingField;
            }
        }

        public static global::Windows.UI.Xaml.Thickness InputPadding { get; }

        public static global::Windows.UI.Xaml.Thickness InputBorderThickness { get; }

        public static double SectionHeaderHeight { get; }

        public static double ListHeaderHeight { get; }

        public static double ContactItemHeight { get; }

        public static double ButtonElevation { get; }

        public static double CardElevation { get; }

        public static double CommandBarElevation { get; }

        public static double FloatingActionButtonElevation { get; }

        public static double SearchBarElevation { get; }

        public static global::Windows.UI.Xaml.CornerRadius ButtonCornerRadius { get; }

        public static global::Windows.UI.Xaml.CornerRadius CardCornerRadius { get; }

        public static global::Windows.UI.Xaml.CornerRadius TextBoxCornerRadius { get; }

        /// <summary>
        /// ImagePresenter style with stretched content alignment, UniformToFill scaling and its own
        /// template. The implicit ImagePresenter style below is not based on it.
        /// </summary>
        public static global::Windows.UI.Xaml.Style DefaultImagePresenterStyle
        {
            get
            {
                if(!_DefaultImagePresenterStyleInitialized)
                {
                    // Default style
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.ImagePresenter));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, value: global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, value: global::Windows.UI.Xaml.VerticalAlignment.Stretch));
                    // UniformToFill keeps the image's aspect ratio and fills the whole area,
                    // cropping whatever overflows. For example, a 200×100 image in a 100×100 box
                    // is scaled to 200×100 and cut to the centre square.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Umbrella.View.Controls.ImagePresenter.StretchProperty, value: global::Windows.UI.Xaml.Media.Stretch.UniformToFill));
                    // Uses template builder RDSC0. DefaultImagePresenterWithImageStyle uses RDSC1,
                    // so the two styles render with different visual trees.
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.TemplateProperty, value: new Windows.UI.Xaml.SetterValueProviderHandler(() => {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() => new global::LearnEnglish.__Resources._ImagePresenter_154cd5f74bb17d1c769d224f3d91ad69_ImagePresenterRDSC0().Build());
                    })));
                    __DefaultImagePresenterStyleBackingField = style;
                    _DefaultImagePresenterStyleInitialized = true;
                }
                return __DefaultImagePresenterStyleBackingField;
            }
        }
        
        /// <summary>
        /// ImagePresenter style that sets only UniformToFill scaling and the RDSC1 template, with
        /// no content-alignment setters. The implicit ImagePresenter style inherits from it.
        /// </summary>
        public static global::Windows.UI.Xaml.Style DefaultImagePresenterWithImageStyle
        {
            get
            {
                if(!_DefaultImagePresenterWithImageStyleInitialized)
                {
                    // DefaultWithImage style
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.ImagePresenter));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Umbrella.View.Controls.ImagePresenter.StretchProperty, value: global::Windows.UI.Xaml.Media.Stretch.UniformToFill));
                    style.Setters.Add(new global::Windows.UI.Xaml.Setter(property: global::Windows.UI.Xaml.Controls.Control.TemplateProperty, value: new Windows.UI.Xaml.SetterValueProviderHandler(() => {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() => new global::LearnEnglish.__Resources._ImagePresenter_154cd5f74bb17d1c769d224f3d91ad69_ImagePresenterRDSC1().Build());
                    })));
                    __DefaultImagePresenterWithImageStyleBackingField = style;
                    _DefaultImagePresenterWithImageStyleInitialized = true;
                }
                return __DefaultImagePresenterWithImageStyleBackingField;
            }
        }
        
        /// <summary>
        /// ImagePresenter style with no setters of its own. It behaves exactly like
        /// DefaultImagePresenterWithImageStyle until setters are added here.
        /// </summary>
        public static Windows.UI.Xaml.Style __ImplicitStyle_Umbrella_View_Controls_ImagePresenter
        {
            get
            {
                if(!___ImplicitStyle_Umbrella_View_Controls_ImagePresenterInitialized)
                {
                    // Implicit style
                    var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.ImagePresenter))
                    {
                        // Reading the base here builds DefaultImagePresenterWithImageStyle if it
                        // does not exist yet, but it does not build DefaultImagePresenterStyle.
                        BasedOn = DefaultImagePresenterWithImageStyle
                    };
                    ____ImplicitStyle_Umbrella_View_Controls_ImagePresenterBackingField = style;
                    ___ImplicitStyle_Umbrella_View_Controls_ImagePresenterInitialized = true;
                }
                return ____ImplicitStyle_Umbrella_View_Controls_ImagePresenterBackingField;
            }
        }
    }
}
