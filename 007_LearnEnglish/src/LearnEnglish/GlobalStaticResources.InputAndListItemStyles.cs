/*
 * Provides lazily built, cached static styles, value converters and one data template for progress
 * bars, password boxes, a parallax list view, list view items and menu flyout items, all exposed
 * as properties of GlobalStaticResources. Each getter checks its own initialized flag, builds the
 * object on first read, stores it in a backing field and then sets the flag, so later reads return
 * the same instance. Implicit styles reach their named base style through BasedOn, and reading
 * them builds that base first. Setter values wrapped in SetterValueProviderHandler, including
 * every control template here, are not evaluated while the style is built but only when the
 * delegate is invoked.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
namespace LearnEnglish
{
	public sealed partial class GlobalStaticResources
	{
		/// <summary>
		/// Default ProgressBar style. Its theme values for the accent foreground, low base
		/// background, border thickness and minimum height come from Uno.UI.GlobalStaticResources
		/// through provider delegates, while Maximum, IsTabStop and VerticalAlignment are plain
		/// fixed values.
		/// </summary>
		public static global::Windows.UI.Xaml.Style XamlDefaultProgressBar
		{
			get
			{
				// The flag is set only after the backing field is assigned, so if building the
				// style throws, the flag stays false and the next read starts over.
				if(!_XamlDefaultProgressBarInitialized)
				{
					// Setters are added to a local style, and the backing field receives it only
					// once every setter is in, so an exception part way through leaves the field
					// untouched.
					var nineSlice = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ProgressBar));
					
					// The brush is fetched when the delegate runs, not at this line, so the style
					// can be built before that theme resource is read.
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty 	, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => global::Uno.UI.GlobalStaticResources.SystemControlHighlightAccentBrush)				));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty	, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => global::Uno.UI.GlobalStaticResources.SystemControlBackgroundBaseLowBrush)			));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty	, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => global::Uno.UI.GlobalStaticResources.ProgressBarBorderThemeThickness)				));
					// Maximum is fixed at 100. With Minimum left at 0, a Value of 45 fills 45
					// percent of the track.
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Primitives.RangeBase.MaximumProperty, 100d	));
					// The explicit cast makes the delegate hand MinHeight a double rather than
					// whatever numeric type ProgressBarThemeMinHeight has.
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty	, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => (double)global::Uno.UI.GlobalStaticResources.ProgressBarThemeMinHeight)					));
					// IsTabStop false keeps the bar out of keyboard tab order.
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.IsTabStopProperty	, false));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Center));
					// This is a two-stage deferral. The provider creates a new ControlTemplate
					// each time it is invoked, and that template's Func builds a fresh Android
					// view tree through the builder's Build() whenever the template is applied.
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty		, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._ProgressBar_ae24f9564427cf4a627eb8037102ab44_ProgressBarRDSC0().Build())))			));
					__XamlDefaultProgressBarBackingField = nineSlice;
					_XamlDefaultProgressBarInitialized = true;
				}
				return __XamlDefaultProgressBarBackingField;
			}
		}
		/// <summary>
		/// This style adds no setters of its own, so every value comes from XamlDefaultProgressBar.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBar
		{
			get
			{
				if(!___ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBarInitialized)
				{
					// Reading XamlDefaultProgressBar for BasedOn builds and caches the base style
					// here if it has not been built yet.
					____ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBarBackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ProgressBar)) { BasedOn = XamlDefaultProgressBar };
					___ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBarInitialized = true;
				}
				return ____ImplicitStyle_Windows_UI_Xaml_Controls_ProgressBarBackingField;
			}
		}
		/// <summary>
		/// Password box style that places text low in the box. VerticalContentAlignment is Bottom,
		/// with 2 units of padding above and 8 below, inside a MinHeight of 38.
		/// </summary>
		public static global::Windows.UI.Xaml.Style LoginPasswordBoxStyle
		{
			get
			{
				if(!_LoginPasswordBoxStyleInitialized)
				{
					var nineSlice = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.PasswordBox));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty				, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color12Brush)									));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty				, 38d																																));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty				, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => TransparentColorBrush)							));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty					, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color13Brush)							));
					// The border thickness is looked up in Application.Current.Resources under
					// "OnePixelThicknessBottom" and converted to Thickness. If the key is missing,
					// the ?? throws InvalidOperationException. Because this sits inside the
					// provider delegate, the throw happens when the setter value is resolved, not
					// when the style is first read.
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty			, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessBottom"] ?? throw new global::System.InvalidOperationException("The resource OnePixelThicknessBottom cannot be found")))				));
					// Thickness arguments are left, top, right and bottom, so the content gets no
					// side padding, 2 above and 8 below.
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.PaddingProperty				, new global::Windows.UI.Xaml.Thickness(0d, 2d, 0d, 8d)																												));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontSizeProperty					, 14d																																));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty, false																																));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Bottom																								));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Left																								));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty					, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._PasswordBox_40db86a07a27b65d52216bde27f5b55f_PasswordBoxRDSC0().Build())))			));
					__LoginPasswordBoxStyleBackingField = nineSlice;
					_LoginPasswordBoxStyleInitialized = true;
				}
				return __LoginPasswordBoxStyleBackingField;
			}
		}
		/// <summary>
		/// This style adds nothing of its own; all values come from LoginPasswordBoxStyle, which is
		/// built first through BasedOn.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBox
		{
			get
			{
				if(!___ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBoxInitialized)
				{
					____ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBoxBackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.PasswordBox)) { BasedOn = LoginPasswordBoxStyle };
					___ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBoxInitialized = true;
				}
				return ____ImplicitStyle_Windows_UI_Xaml_Controls_PasswordBoxBackingField;
			}
		}
		/// <summary>
		/// This converter and StringToBackgroundColor both compare against "Watch" and differ only
		/// in the brush pair. This one uses Color06Brush when equal and Color05Brush otherwise.
		/// </summary>
		public static global::LearnEnglish.Views.Converters.FromStringToValueConverter StringToBorderColor
		{
			get
			{
				if(!_StringToBorderColorInitialized)
				{
					// The two brush properties are read once here, so the converter keeps the
					// instances returned at that moment rather than re-reading them later.
					__StringToBorderColorBackingField = new global::LearnEnglish.Views.Converters.FromStringToValueConverter() { ValueToCompare = "Watch", ValueIfNotEquals = Color05Brush, ValueIfEquals = Color06Brush };
					_StringToBorderColorInitialized = true;
				}
				return __StringToBorderColorBackingField;
			}
		}
		public static global::LearnEnglish.Views.Converters.FromStringToValueConverter StringToBackgroundColor
		{
			get
			{
				if(!_StringToBackgroundColorInitialized)
				{
					// The background pair is Color14Brush when equal and Color04Brush otherwise,
					// so this converter cannot share a converter instance with
					// StringToBorderColor.
					__StringToBackgroundColorBackingField = new global::LearnEnglish.Views.Converters.FromStringToValueConverter() { ValueToCompare = "Watch", ValueIfNotEquals = Color04Brush, ValueIfEquals = Color14Brush };
					_StringToBackgroundColorInitialized = true;
				}
				return __StringToBackgroundColorBackingField;
			}
		}
		/// <summary>
		/// WatchToVisibile and WatchToCollapsed use the same comparison value with ValueIfEquals
		/// and ValueIfNotEquals swapped. For the input "Watch", the first is configured with
		/// "Visible" and the second with "Collapsed".
		/// </summary>
		public static global::LearnEnglish.Views.Converters.FromStringToValueConverter WatchToVisibile
		{
			get
			{
				if(!_WatchToVisibileInitialized)
				{
					// The outcomes here are plain strings, not Visibility enum values.
					__WatchToVisibileBackingField = new global::LearnEnglish.Views.Converters.FromStringToValueConverter() { ValueToCompare = "Watch", ValueIfNotEquals = "Collapsed", ValueIfEquals = "Visible" };
					_WatchToVisibileInitialized = true;
				}
				return __WatchToVisibileBackingField;
			}
		}
		public static global::LearnEnglish.Views.Converters.FromStringToValueConverter WatchToCollapsed
		{
			get
			{
				if(!_WatchToCollapsedInitialized)
				{
					__WatchToCollapsedBackingField = new global::LearnEnglish.Views.Converters.FromStringToValueConverter() { ValueToCompare = "Watch", ValueIfNotEquals = "Visible", ValueIfEquals = "Collapsed" };
					_WatchToCollapsedInitialized = true;
				}
				return __WatchToCollapsedBackingField;
			}
		}
		public static global::LearnEnglish.Views.Converters.FromStringToValueConverter BeforeWatchToText
		{
			get
			{
				if(!_BeforeWatchToTextInitialized)
				{
					// Both outcome strings are fetched from the ResourceLoader for the current
					// view at first read, under keys that share the
					// "ParallaxListView_BeforeWatchToText" prefix. They are then stored in the
					// cached converter.
					var beforeWatchToText = new global::LearnEnglish.Views.Converters.FromStringToValueConverter() { ValueToCompare = "BeforeWatch", ValueIfNotEquals = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("ParallaxListView_BeforeWatchToText/ValueIfNotEquals"), ValueIfEquals = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("ParallaxListView_BeforeWatchToText/ValueIfEquals") };
					// SetXUid tags the converter with the same prefix used in the two lookups
					// above, tying the object to those resource keys.
					global::Uno.UI.Helpers.MarkupHelper.SetXUid(beforeWatchToText, "ParallaxListView_BeforeWatchToText");
					__BeforeWatchToTextBackingField = beforeWatchToText;
					_BeforeWatchToTextInitialized = true;
				}
				return __BeforeWatchToTextBackingField;
			}
		}
		/// <summary>
		/// This converter is configured like WatchToVisibile but compares against "BeforeWatch"
		/// instead of "Watch".
		/// </summary>
		public static global::LearnEnglish.Views.Converters.FromStringToValueConverter BeforeWatchToVisible
		{
			get
			{
				if(!_BeforeWatchToVisibleInitialized)
				{
					__BeforeWatchToVisibleBackingField = new global::LearnEnglish.Views.Converters.FromStringToValueConverter() { ValueToCompare = "BeforeWatch", ValueIfNotEquals = "Collapsed", ValueIfEquals = "Visible" };
					_BeforeWatchToVisibleInitialized = true;
				}
				return __BeforeWatchToVisibleBackingField;
			}
		}
		/// <summary>
		/// One DataTemplate is cached. Its factory delegate creates a new builder and calls Build()
		/// each time it is invoked, so every use gets its own view tree while sharing the template
		/// object.
		/// </summary>
		public static global::Windows.UI.Xaml.DataTemplate SectionHeaderTemplate
		{
			get
			{
				if(!_SectionHeaderTemplateInitialized)
				{
					// The lambda is only stored here; no view is built until the template invokes
					// it.
					__SectionHeaderTemplateBackingField = new global::Windows.UI.Xaml.DataTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._ParallaxListView_2486a2797e66c718a319a48d267c8665_ParallaxListViewRDSC0().Build()));
					_SectionHeaderTemplateInitialized = true;
				}
				return __SectionHeaderTemplateBackingField;
			}
		}
		/// <summary>
		/// This implicit ParallaxListView style sets Background to Color04Brush. Its template comes
		/// from the same builder class as SectionHeaderTemplate, but uses the RDSC1 builder rather
		/// than RDSC0.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListView
		{
			get
			{
				if(!___ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListViewInitialized)
				{
					var nineSlice = new global::Windows.UI.Xaml.Style(typeof(global::LearnEnglish.Views.Controls.ParallaxListView));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color04Brush)															));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty	, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._ParallaxListView_2486a2797e66c718a319a48d267c8665_ParallaxListViewRDSC1().Build())))	));
					____ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListViewBackingField = nineSlice;
					___ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListViewInitialized = true;
				}
				return ____ImplicitStyle_LearnEnglish_Views_Controls_ParallaxListViewBackingField;
			}
		}
		/// <summary>
		/// Menu flyout item style with a fixed Height of 49 and font size 15. Content is indented
		/// 16 from the left and centred vertically.
		/// </summary>
		public static global::Windows.UI.Xaml.Style ActivityMenuFlyoutItemStyle
		{
			get
			{
				if(!_ActivityMenuFlyoutItemStyleInitialized)
				{
					var nineSlice = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.MenuFlyoutItem));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontSizeProperty				, 15d																																						));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty				, 49d																																						));
					// Stretch lets the item take the full available width while its height stays
					// fixed at 49.
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty	, global::Windows.UI.Xaml.HorizontalAlignment.Stretch																														));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.PaddingProperty				, new global::Windows.UI.Xaml.Thickness(16d, 0d, 0d, 0d)																													));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Center																													));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Left																												));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty				, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color07Brush)													));
					// Thickness(0, 0, 0, 0.5) gives only a bottom border, half a unit thick, in
					// Color07Brush. Stacked items are therefore separated by a thin line.
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty			, new global::Windows.UI.Xaml.Thickness(0d, 0d, 0d, 0.5)																													));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty				, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._MenuFlyoutItem_a196ef8123ba268ece6059d98affa338_MenuFlyoutItemRDSC0().Build())))			));
					__ActivityMenuFlyoutItemStyleBackingField = nineSlice;
					_ActivityMenuFlyoutItemStyleInitialized = true;
				}
				return __ActivityMenuFlyoutItemStyleBackingField;
			}
		}
		public static global::Windows.UI.Xaml.Style NextActivityMenuFlyoutItemStyle
		{
			get
			{
				if(!_NextActivityMenuFlyoutItemStyleInitialized)
				{
					// The derived style replaces only Template. Font size, height, padding,
					// alignment and border come from ActivityMenuFlyoutItemStyle through BasedOn,
					// because a setter in the derived style wins only for its own property.
					// Reading ActivityMenuFlyoutItemStyle here builds it first if needed.
					var nineSlice = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.MenuFlyoutItem)) { BasedOn = ActivityMenuFlyoutItemStyle };
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._MenuFlyoutItem_a196ef8123ba268ece6059d98affa338_MenuFlyoutItemRDSC1().Build())))));
					__NextActivityMenuFlyoutItemStyleBackingField = nineSlice;
					_NextActivityMenuFlyoutItemStyleInitialized = true;
				}
				return __NextActivityMenuFlyoutItemStyleBackingField;
			}
		}
		/// <summary>
		/// Transcript item style that stretches the item and its content and uses a transparent
		/// background. Unlike the implicit ListViewItem style, it also sets the item's own
		/// HorizontalAlignment and a MinHeight.
		/// </summary>
		public static global::Windows.UI.Xaml.Style TranscriptListViewItemStyle
		{
			get
			{
				if(!_TranscriptListViewItemStyleInitialized)
				{
					var nineSlice = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ListViewItem));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty	, global::Windows.UI.Xaml.HorizontalAlignment.Stretch																														));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Stretch																													));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty	, global::Windows.UI.Xaml.VerticalAlignment.Stretch																															));
					// MinHeight 60 is a floor only; content taller than 60 still makes the item
					// grow.
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty				, 60d																																						));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty				, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => TransparentColorBrush)				));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty				, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC0().Build())))	));
					__TranscriptListViewItemStyleBackingField = nineSlice;
					_TranscriptListViewItemStyleInitialized = true;
				}
				return __TranscriptListViewItemStyleBackingField;
			}
		}
		/// <summary>
		/// This implicit ListViewItem style has no BasedOn. It is a full style that sets content
		/// alignment, a Color04Brush background and the RDSC1 template.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItem
		{
			get
			{
				if(!___ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItemInitialized)
				{
					var nineSlice = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ListViewItem));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty	, global::Windows.UI.Xaml.HorizontalAlignment.Stretch																														));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty	, global::Windows.UI.Xaml.VerticalAlignment.Stretch																															));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty				, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color04Brush)															));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty				, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC1().Build())))						));
					____ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItemBackingField = nineSlice;
					___ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItemInitialized = true;
				}
				return ____ImplicitStyle_Windows_UI_Xaml_Controls_ListViewItemBackingField;
			}
		}
		/// <summary>
		/// This style has the same three non-template setters as the implicit ListViewItem style.
		/// It differs only in taking its template from the RDSC2 builder.
		/// </summary>
		public static global::Windows.UI.Xaml.Style NotSelectableListViewItemStyle
		{
			get
			{
				if(!_NotSelectableListViewItemStyleInitialized)
				{
					var nineSlice = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.ListViewItem));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Stretch																															));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty	, global::Windows.UI.Xaml.VerticalAlignment.Stretch																																));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty				, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => Color04Brush)																	));
					nineSlice.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty					, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._ListViewItem_33bbb1cc85f8252137621eed237e112c_ListViewItemRDSC2().Build())))	));
					__NotSelectableListViewItemStyleBackingField = nineSlice;
					_NotSelectableListViewItemStyleInitialized = true;
				}
				return __NotSelectableListViewItemStyleBackingField;
			}
		}
	}
}
