/*
 * Exposes shared UI resources as static properties: value converters, one data template,
 * CommandBar styles and solid color brushes. Every property follows the same lazy pattern. On
 * first read it builds the object, stores it in a backing field, then sets a matching Initialized
 * flag, and every later read returns that same instance. Getters call one another, so reading one
 * resource can build others first: the derived CommandBar styles all build DefaultCommandBarStyle
 * through its getter. Because each flag is written only after its field is stored, an exception
 * during construction leaves the flag false, and the next read tries again from scratch.
 */
namespace LearnEnglish
{
	public sealed partial class GlobalStaticResources
	{
		/// <summary>
		/// Converter whose FormatString is read from the localized resource key
		/// "FromDownloadSizeToRemoveDownloadString/FormatString" through the resource loader for
		/// the current view. The lookup happens once, on first access, and the cached converter
		/// keeps that text for all later reads.
		/// </summary>
		public static LearnEnglish.Views.Converters.FromDownloadSizeToStringConverter FromDownloadSizeToRemoveDownloadString
		{
			get
			{
				if(!_FromDownloadSizeToRemoveDownloadStringInitialized)
				{
					// The new converter goes through the XamlApply call with a handler that tags
					// it with the x:Uid "FromDownloadSizeToRemoveDownloadString" via
					// MarkupHelper.SetXUid, and the call's result is what gets cached.
					__FromDownloadSizeToRemoveDownloadStringBackingField = Converters_8d299039801be2045d37f62b5121ca00XamlApplyExtensions.Converters_8d299039801be2045d37f62b5121ca00_XamlApply(new LearnEnglish.Views.Converters.FromDownloadSizeToStringConverter()
						{
							FormatString = Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("FromDownloadSizeToRemoveDownloadString/FormatString"),
						}, new global::LearnEnglish.Converters_8d299039801be2045d37f62b5121ca00XamlApplyExtensions.XamlApplyHandler8(c24 =>
						{
							Uno.UI.Helpers.MarkupHelper.SetXUid(c24, "FromDownloadSizeToRemoveDownloadString");
						}));
					// Set only after the backing field holds the converter, so a failed resource
					// lookup or apply step leaves this false and the next read retries.
					_FromDownloadSizeToRemoveDownloadStringInitialized = true;
				}
				return __FromDownloadSizeToRemoveDownloadStringBackingField;
			}
		}
		/// <summary>
		/// Maps data states to booleans by an explicit table: Refreshing and Waiting give true;
		/// Error, Empty and ValuePresent give false. For example, a Waiting state yields true and
		/// an Error state yields false.
		/// </summary>
		public static LearnEnglish.Views.Converters.AVPDataStateToBoolConverter IsWaitingOrRefreshingToTrue
		{
			get
			{
				if(!_IsWaitingOrRefreshingToTrueInitialized)
				{
					__IsWaitingOrRefreshingToTrueBackingField = new LearnEnglish.Views.Converters.AVPDataStateToBoolConverter()
						{
							RefreshingValue = true,
							WaitingValue = true,
							ErrorValue = false,
							EmptyValue = false,
							ValuePresentValue = false,
						}
					;
					_IsWaitingOrRefreshingToTrueInitialized = true;
				}
				return __IsWaitingOrRefreshingToTrueBackingField;
			}
		}
		/// <summary>
		/// The complement-style counterpart of IsWaitingOrRefreshingToTrue for one state only:
		/// ValuePresent gives true, and Refreshing, Waiting, Error and Empty all give false.
		/// </summary>
		public static LearnEnglish.Views.Converters.AVPDataStateToBoolConverter IsValuePresentToTrue
		{
			get
			{
				if(!_IsValuePresentToTrueInitialized)
				{
					__IsValuePresentToTrueBackingField = new LearnEnglish.Views.Converters.AVPDataStateToBoolConverter()
						{
							RefreshingValue = false,
							WaitingValue = false,
							ErrorValue = false,
							EmptyValue = false,
							ValuePresentValue = true,
						}
					;
					_IsValuePresentToTrueInitialized = true;
				}
				return __IsValuePresentToTrueBackingField;
			}
		}
		/// <summary>
		/// Built with no properties set, so it uses whatever defaults
		/// ActiveCommandToCommandConverter has; one instance is shared by every consumer.
		/// </summary>
		public static LearnEnglish.Views.Converters.ActiveCommandToCommandConverter ActiveCommandToCommand
		{
			get
			{
				if(!_ActiveCommandToCommandInitialized)
				{
					__ActiveCommandToCommandBackingField = new LearnEnglish.Views.Converters.ActiveCommandToCommandConverter();
					_ActiveCommandToCommandInitialized = true;
				}
				return __ActiveCommandToCommandBackingField;
			}
		}
		/// <summary>
		/// Built with no Mode set, so it keeps the converter's default Mode. StatusToInverseBool
		/// differs from it only by Mode.
		/// </summary>
		public static LearnEnglish.Views.Converters.StatusToBoolConverter StatusToBool
		{
			get
			{
				if(!_StatusToBoolInitialized)
				{
					__StatusToBoolBackingField = new LearnEnglish.Views.Converters.StatusToBoolConverter();
					_StatusToBoolInitialized = true;
				}
				return __StatusToBoolBackingField;
			}
		}
		public static LearnEnglish.Views.Converters.StatusToBoolConverter StatusToInverseBool
		{
			get
			{
				if(!_StatusToInverseBoolInitialized)
				{
					// Same converter type as StatusToBool, but Mode is set to "NotMatch"; that
					// setting is the only difference between the two cached instances.
					__StatusToInverseBoolBackingField = new LearnEnglish.Views.Converters.StatusToBoolConverter()
						{
							Mode = "NotMatch",
						}
					;
					_StatusToInverseBoolInitialized = true;
				}
				return __StatusToInverseBoolBackingField;
			}
		}
		public static LearnEnglish.Views.Converters.StatusToVisibilityConverter StatusToVisible
		{
			get
			{
				if(!_StatusToVisibleInitialized)
				{
					// Default-configured StatusToVisibilityConverter; StatusToCollapsed below
					// differs from it only by Mode = "NotMatch".
					__StatusToVisibleBackingField = new LearnEnglish.Views.Converters.StatusToVisibilityConverter();
					_StatusToVisibleInitialized = true;
				}
				return __StatusToVisibleBackingField;
			}
		}
		public static LearnEnglish.Views.Converters.StatusToVisibilityConverter StatusToCollapsed
		{
			get
			{
				if(!_StatusToCollapsedInitialized)
				{
					// Mode "NotMatch" is the only setting that separates this instance from
					// StatusToVisible.
					__StatusToCollapsedBackingField = new LearnEnglish.Views.Converters.StatusToVisibilityConverter()
						{
							Mode = "NotMatch",
						}
					;
					_StatusToCollapsedInitialized = true;
				}
				return __StatusToCollapsedBackingField;
			}
		}
		public static LearnEnglish.Views.Converters.FromVisibilityToCustomValueConverter DownloadVisibleToMargin
		{
			get
			{
				if(!_DownloadVisibleToMarginInitialized)
				{
					// The two margin strings differ only in their third entry: 6 for Collapsed and
					// 0 for Visible. The first, second and fourth entries (0, 4, 0) are the same
					// in both.
					__DownloadVisibleToMarginBackingField = new LearnEnglish.Views.Converters.FromVisibilityToCustomValueConverter()
						{
							CollapsedValue = "0,4,6,0",
							VisibleValue = "0,4,0,0",
						}
					;
					_DownloadVisibleToMarginInitialized = true;
				}
				return __DownloadVisibleToMarginBackingField;
			}
		}
		public static global::Windows.UI.Xaml.DataTemplate TalkTemplate
		{
			get
			{
				if(!_TalkTemplateInitialized)
				{
					// The template object itself is cached, but its factory lambda runs Build on a
					// new builder instance each time it is invoked, so each invocation produces
					// fresh content.
					__TalkTemplateBackingField = new global::Windows.UI.Xaml.DataTemplate(() =>
						{
							return new LearnEnglish.__Resources._CommonTemplates_0c29bbe3c224ae6399194957f0659377_CommonTemplatesRDSC0().Build();
						}
					);
					_TalkTemplateInitialized = true;
				}
				return __TalkTemplateBackingField;
			}
		}
		/// <summary>
		/// Base style for CommandBar that the implicit style and the three named variants below all
		/// derive from. Its setters supply padding, background, foreground and elevation.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DefaultCommandBarStyle
		{
			get
			{
				if(!_DefaultCommandBarStyleInitialized)
				{
					var style = 
					new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.CommandBar))
						{
							// Derives from NativeDefaultCommandBar, so any property not set here
							// keeps the value that style gives.
							BasedOn = global::Uno.UI.GlobalStaticResources.NativeDefaultCommandBar,
						}
					;
					// Padding is produced by a handler, not fixed at construction. When the
					// handler runs, it looks up "StatusBarThickness" in
					// Application.Current.Resources and converts it to Thickness with
					// XamlBindingHelper.ConvertValue. If the key yields null, it throws
					// InvalidOperationException instead of passing null on.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.PaddingProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						return (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["StatusBarThickness"] ?? throw new System.InvalidOperationException("The resource StatusBarThickness cannot be found"));
					})));
					// Background and foreground come from the cached Color12Brush and Color01Brush
					// through handlers. Every CommandBar using this style therefore shares those
					// two brush instances.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						return Color12Brush;
					})));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						return Color01Brush;
					})));
					// CommandBarElevation is cast to double; the derived styles set this same
					// property with the literal 0.0.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Uno.UI.Toolkit.UIElementExtensions.ElevationProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						return (double)CommandBarElevation;
					})));
					// The style is published to the backing field only after all four setters are
					// added, so no reader sees a partly filled style.
					__DefaultCommandBarStyleBackingField = style;
					_DefaultCommandBarStyleInitialized = true;
				}
				return __DefaultCommandBarStyleBackingField;
			}
		}
		/// <summary>
		/// Implicit CommandBar style with no setters of its own. Every value comes through BasedOn
		/// from DefaultCommandBarStyle, and reading this property builds that style first if
		/// needed.
		/// </summary>
		public static global::Windows.UI.Xaml.Style __ImplicitStyle_Windows_UI_Xaml_Controls_CommandBar
		{
			get
			{
				if(!___ImplicitStyle_Windows_UI_Xaml_Controls_CommandBarInitialized)
				{
					____ImplicitStyle_Windows_UI_Xaml_Controls_CommandBarBackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.CommandBar))
						{
							BasedOn = DefaultCommandBarStyle,
						}
					;
					___ImplicitStyle_Windows_UI_Xaml_Controls_CommandBarInitialized = true;
				}
				return ____ImplicitStyle_Windows_UI_Xaml_Controls_CommandBarBackingField;
			}
		}
		/// <summary>
		/// Variant of DefaultCommandBarStyle: its setters for the same properties replace the base
		/// values, and all others are inherited, including the StatusBarThickness padding.
		/// </summary>
		public static global::Windows.UI.Xaml.Style NoBorderCommandBarStyle
		{
			get
			{
				if(!_NoBorderCommandBarStyleInitialized)
				{
					var style = 
					new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.CommandBar))
						{
							BasedOn = DefaultCommandBarStyle,
						}
					;
					// A transparent background replaces the base Color12Brush.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
					// Both the foreground and the back button foreground use the cached
					// Color03Brush, so this style shares that brush instance with any other user
					// of Color03Brush.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						return Color03Brush;
					})));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Uno.UI.Toolkit.CommandBarExtensions.BackButtonForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						return Color03Brush;
					})));
					// The back button is forced visible, and elevation 0.0 overrides the base
					// CommandBarElevation.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Uno.UI.Toolkit.CommandBarExtensions.BackButtonVisibilityProperty, global::Windows.UI.Xaml.Visibility.Visible));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Uno.UI.Toolkit.UIElementExtensions.ElevationProperty, (double)0.0));
					__NoBorderCommandBarStyleBackingField = style;
					_NoBorderCommandBarStyleInitialized = true;
				}
				return __NoBorderCommandBarStyleBackingField;
			}
		}
		/// <summary>
		/// Variant that removes background, border and elevation and hides the back button. It does
		/// not set Foreground, so the foreground stays Color01Brush from the base style.
		/// </summary>
		public static global::Windows.UI.Xaml.Style TransparentCommandBarStyle
		{
			get
			{
				if(!_TransparentCommandBarStyleInitialized)
				{
					var style = 
					new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.CommandBar))
						{
							BasedOn = DefaultCommandBarStyle,
						}
					;
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
					// A uniform Thickness of 0.0 sets all four border sides to zero.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new global::Windows.UI.Xaml.Thickness((double)0.0)));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Uno.UI.Toolkit.UIElementExtensions.ElevationProperty, (double)0.0));
					// The back button is collapsed, and its foreground is also made transparent in
					// the next setter.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Uno.UI.Toolkit.CommandBarExtensions.BackButtonVisibilityProperty, global::Windows.UI.Xaml.Visibility.Collapsed));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Uno.UI.Toolkit.CommandBarExtensions.BackButtonForegroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
					__TransparentCommandBarStyleBackingField = style;
					_TransparentCommandBarStyleInitialized = true;
				}
				return __TransparentCommandBarStyleBackingField;
			}
		}
		/// <summary>
		/// Like TransparentCommandBarStyle but with the foreground also transparent. Background,
		/// foreground and back button foreground are all transparent and the back button is
		/// collapsed, so the bar's content is not drawn visibly. It does not zero BorderThickness.
		/// </summary>
		public static global::Windows.UI.Xaml.Style HiddenCommandBarStyle
		{
			get
			{
				if(!_HiddenCommandBarStyleInitialized)
				{
					var style = 
					new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.CommandBar))
						{
							BasedOn = DefaultCommandBarStyle,
						}
					;
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Uno.UI.Toolkit.CommandBarExtensions.BackButtonForegroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Uno.UI.Toolkit.CommandBarExtensions.BackButtonVisibilityProperty, global::Windows.UI.Xaml.Visibility.Collapsed));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Uno.UI.Toolkit.UIElementExtensions.ElevationProperty, (double)0.0));
					__HiddenCommandBarStyleBackingField = style;
					_HiddenCommandBarStyleInitialized = true;
				}
				return __HiddenCommandBarStyleBackingField;
			}
		}
		/// <summary>
		/// A separately cached brush built from Colors.Transparent. The CommandBar styles above use
		/// SolidColorBrushHelper.Transparent instead, not this instance.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush TransparentColorBrush
		{
			get
			{
				if(!_TransparentColorBrushInitialized)
				{
					__TransparentColorBrushBackingField = new 
						global::Windows.UI.Xaml.Media.SolidColorBrush()
						{
							Color = global::Windows.UI.Colors.Transparent,
						}
					;
					_TransparentColorBrushInitialized = true;
				}
				return __TransparentColorBrushBackingField;
			}
		}
		/// <summary>
		/// First of thirteen color brushes built the same way: a new SolidColorBrush is passed
		/// through XamlApply, and its handler sets Color from the matching ColorNN value.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color01Brush
		{
			get
			{
				if(!_Color01BrushInitialized)
				{
					__Color01BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c1 =>
					{
						// The type check means a Color01 that is not a Windows.UI.Color, including
						// null, gives the brush default(Color) instead of throwing an
						// InvalidCastException.
						c1.Color = Color01 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color01 : default(global::Windows.UI.Color);
					}));
					_Color01BrushInitialized = true;
				}
				return __Color01BrushBackingField;
			}
		}
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color02Brush
		{
			get
			{
				if(!_Color02BrushInitialized)
				{
					__Color02BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c3 =>
					{
						c3.Color = Color02 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color02 : default(global::Windows.UI.Color);
					}));
					_Color02BrushInitialized = true;
				}
				return __Color02BrushBackingField;
			}
		}
		/// <summary>
		/// Color03Brush is the brush NoBorderCommandBarStyle uses for its foreground and its back
		/// button foreground.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color03Brush
		{
			get
			{
				if(!_Color03BrushInitialized)
				{
					__Color03BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c5 =>
					{
						c5.Color = Color03 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color03 : default(global::Windows.UI.Color);
					}));
					_Color03BrushInitialized = true;
				}
				return __Color03BrushBackingField;
			}
		}
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color04Brush
		{
			get
			{
				if(!_Color04BrushInitialized)
				{
					__Color04BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c7 =>
					{
						c7.Color = Color04 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color04 : default(global::Windows.UI.Color);
					}));
					_Color04BrushInitialized = true;
				}
				return __Color04BrushBackingField;
			}
		}
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color05Brush
		{
			get
			{
				if(!_Color05BrushInitialized)
				{
					__Color05BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c9 =>
					{
						c9.Color = Color05 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color05 : default(global::Windows.UI.Color);
					}));
					_Color05BrushInitialized = true;
				}
				return __Color05BrushBackingField;
			}
		}
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color06Brush
		{
			get
			{
				if(!_Color06BrushInitialized)
				{
					__Color06BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c11 =>
					{
						c11.Color = Color06 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color06 : default(global::Windows.UI.Color);
					}));
					_Color06BrushInitialized = true;
				}
				return __Color06BrushBackingField;
			}
		}
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color07Brush
		{
			get
			{
				if(!_Color07BrushInitialized)
				{
					__Color07BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c13 =>
					{
						c13.Color = Color07 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color07 : default(global::Windows.UI.Color);
					}));
					_Color07BrushInitialized = true;
				}
				return __Color07BrushBackingField;
			}
		}
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color08Brush
		{
			get
			{
				if(!_Color08BrushInitialized)
				{
					__Color08BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c15 =>
					{
						c15.Color = Color08 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color08 : default(global::Windows.UI.Color);
					}));
					_Color08BrushInitialized = true;
				}
				return __Color08BrushBackingField;
			}
		}
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color09Brush
		{
			get
			{
				if(!_Color09BrushInitialized)
				{
					__Color09BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c17 =>
					{
						c17.Color = Color09 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color09 : default(global::Windows.UI.Color);
					}));
					_Color09BrushInitialized = true;
				}
				return __Color09BrushBackingField;
			}
		}
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color10Brush
		{
			get
			{
				if(!_Color10BrushInitialized)
				{
					__Color10BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c19 =>
					{
						c19.Color = Color10 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color10 : default(global::Windows.UI.Color);
					}));
					_Color10BrushInitialized = true;
				}
				return __Color10BrushBackingField;
			}
		}
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color11Brush
		{
			get
			{
				if(!_Color11BrushInitialized)
				{
					__Color11BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c21 =>
					{
						c21.Color = Color11 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color11 : default(global::Windows.UI.Color);
					}));
					_Color11BrushInitialized = true;
				}
				return __Color11BrushBackingField;
			}
		}
		/// <summary>
		/// Color12Brush is the background brush that DefaultCommandBarStyle returns from its
		/// Background setter.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color12Brush
		{
			get
			{
				if(!_Color12BrushInitialized)
				{
					__Color12BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c23 =>
					{
						// Same fallback as the other brushes: a Color12 of any other type, or
						// null, becomes default(Color), and the bar background then uses that
						// value.
						c23.Color = Color12 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color12 : default(global::Windows.UI.Color);
					}));
					_Color12BrushInitialized = true;
				}
				return __Color12BrushBackingField;
			}
		}
		/// <summary>
		/// Last brush in the set. As with the others, its Color is fixed when first built; a later
		/// change to Color13 does not update this cached brush.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color13Brush
		{
			get
			{
				if(!_Color13BrushInitialized)
				{
					__Color13BrushBackingField = Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply(new global::Windows.UI.Xaml.Media.SolidColorBrush(), new global::LearnEnglish.Colors_9f6a8ac6f2b340095533fbba801e1209XamlApplyExtensions.XamlApplyHandler0(c25 =>
					{
						c25.Color = Color13 is global::Windows.UI.Color ? (global::Windows.UI.Color)Color13 : default(global::Windows.UI.Color);
					}));
					_Color13BrushInitialized = true;
				}
				return __Color13BrushBackingField;
			}
		}
	}
}
