/*
 * Supplies app-wide brushes, a font family, sizes and TextBlock styles as static properties of the
 * partial GlobalStaticResources class. Each object-valued property builds its value on first read,
 * stores it in a backing field and sets a matching initialized flag, so every later read returns
 * that same instance. Several brushes take their color from other static members (Color01,
 * Color02) or from the running application's resource dictionary. The text styles inherit from
 * DefaultTypo, Typo26 or Typo18 and take their foreground from the Color..Brush members, so all of
 * these must be usable by the time a property is first read. The numeric properties are plain
 * getter-only auto-properties, set once with the class.
 */
using System;

namespace LearnEnglish
{
	/// <summary>
	/// This code provides static access to StaticResource of current assembly.
	/// </summary>
	public sealed partial class GlobalStaticResources
	{

		/// <summary>
		/// Lazily builds a solid black brush on first read and returns that same brush on every
		/// later read, so all callers share one instance and changing its Color would recolor every
		/// element that uses it.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush ApplicationForegroundThemeBrush
		{
			get
			{
				// The flag, not a null test on the backing field, decides whether the brush still
				// has to be built; a field assigned elsewhere without setting the flag would be
				// overwritten here.
				if (_ApplicationForegroundThemeBrushInitialized != true)
				{
					// The color is the fixed value Colors.Black; the trailing note is text only
					// and no system color is read at run time.
					__ApplicationForegroundThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush() { Color = global::Windows.UI.Colors.Black /* System.Windows.SystemColors.WindowTextColor */ };
					// The flag is set only after the brush has been stored, so if building it
					// throws, the flag stays unset and the next read tries again.
					_ApplicationForegroundThemeBrushInitialized = true;
				}
				return __ApplicationForegroundThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Same lazy single-instance pattern as ApplicationForegroundThemeBrush, also black, but a
		/// separate brush object, so changing one does not affect the other.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush ApplicationHeaderForegroundThemeBrush
		{
			get
			{
				if (_ApplicationHeaderForegroundThemeBrushInitialized != true)
				{
					__ApplicationHeaderForegroundThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush() { Color = Windows.UI.Colors.Black /* System.Windows.SystemColors.WindowTextColor */ };
					_ApplicationHeaderForegroundThemeBrushInitialized = true;
				}
				return __ApplicationHeaderForegroundThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Page background brush whose color comes from Color01, read once when the brush is first
		/// built; later changes to Color01 do not reach the cached brush.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush ApplicationPageBackgroundThemeBrush
		{
			get
			{
				if (_ApplicationPageBackgroundThemeBrushInitialized != true)
				{
					// XamlApply receives the new brush and the lambda that sets its Color, so the
					// color is applied to this brush before the result is stored in the backing
					// field.
					__ApplicationPageBackgroundThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush().SystemResources_dd59cd61e04c20bcbfcf26120557757e_XamlApply(c2 => { 
						// If Color01 does not hold a Windows.UI.Color, for example when it is null
						// or holds another type, the pattern fails and default(Color) is used,
						// whose four channels are zero, so the brush is fully transparent instead
						// of throwing.
						c2.Color = global::LearnEnglish.GlobalStaticResources.Color01 is global::Windows.UI.Color color ? color : default(global::Windows.UI.Color);
					});
					_ApplicationPageBackgroundThemeBrushInitialized = true;
				}
				return __ApplicationPageBackgroundThemeBrushBackingField;
			}
		}

		/// <summary>
		/// White brush with partial opacity for pointer-over foregrounds, built once and shared.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush ApplicationPointerOverForegroundThemeBrush
		{
			get
			{
				if (_ApplicationPointerOverForegroundThemeBrushInitialized != true)
				{
					// FromARGB takes alpha first: 0xCC is 204, and 204 / 255 = 0.8, so this is
					// white at 80% opacity.
					__ApplicationPointerOverForegroundThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush() { Color = global::Windows.UI.ColorHelper.FromARGB(0xCC, 0xFF, 0xFF, 0xFF) };
					_ApplicationPointerOverForegroundThemeBrushInitialized = true;
				}
				return __ApplicationPointerOverForegroundThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Pressed-state foreground brush, built once like the others.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush ApplicationPressedForegroundThemeBrush
		{
			get
			{
				if (_ApplicationPressedForegroundThemeBrushInitialized != true)
				{
					// Alpha 0x66 is 102, and 102 / 255 = 0.4, so pressed text is white at 40%
					// opacity, dimmer than the 80% pointer-over brush.
					__ApplicationPressedForegroundThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush() { Color = global::Windows.UI.ColorHelper.FromARGB(0x66, 0xFF, 0xFF, 0xFF) };
					_ApplicationPressedForegroundThemeBrushInitialized = true;
				}
				return __ApplicationPressedForegroundThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Secondary foreground brush, lazily built and shared.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush ApplicationSecondaryForegroundThemeBrush
		{
			get
			{
				if (_ApplicationSecondaryForegroundThemeBrushInitialized != true)
				{
					// Alpha 0x99 is 153, and 153 / 255 = 0.6, which puts this 60% white between
					// the pressed and pointer-over brushes.
					__ApplicationSecondaryForegroundThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush() { Color = global::Windows.UI.ColorHelper.FromARGB(0x99, 0xFF, 0xFF, 0xFF) };
					_ApplicationSecondaryForegroundThemeBrushInitialized = true;
				}
				return __ApplicationSecondaryForegroundThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Focus visual stroke brush colored from Color02 at first read, with the same fallback
		/// rules as the page background brush.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush FocusVisualBlackStrokeThemeBrush
		{
			get
			{
				if (_FocusVisualBlackStrokeThemeBrushInitialized != true)
				{
					__FocusVisualBlackStrokeThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush().SystemResources_dd59cd61e04c20bcbfcf26120557757e_XamlApply(c7 => { 
						// A value in Color02 that is not a Color gives a transparent stroke rather
						// than an exception.
						c7.Color = global::LearnEnglish.GlobalStaticResources.Color02 is global::Windows.UI.Color color ? color : default(global::Windows.UI.Color);
					});
					_FocusVisualBlackStrokeThemeBrushInitialized = true;
				}
				return __FocusVisualBlackStrokeThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Takes its color from Color01 like ApplicationPageBackgroundThemeBrush, but is a separate
		/// instance with its own flag and backing field.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush FocusVisualWhiteStrokeThemeBrush
		{
			get
			{
				if (_FocusVisualWhiteStrokeThemeBrushInitialized != true)
				{
					__FocusVisualWhiteStrokeThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush().SystemResources_dd59cd61e04c20bcbfcf26120557757e_XamlApply(c9 => { 
						// Color01 is read again here, so both brushes match only if Color01 holds
						// the same value at each brush's first read.
						c9.Color = global::LearnEnglish.GlobalStaticResources.Color01 is global::Windows.UI.Color color ? color : default(global::Windows.UI.Color);
					});
					_FocusVisualWhiteStrokeThemeBrushInitialized = true;
				}
				return __FocusVisualWhiteStrokeThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Settings flyout background, colored from Color02 and cached on first read.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush SettingsFlyoutBackgroundThemeBrush
		{
			get
			{
				if (_SettingsFlyoutBackgroundThemeBrushInitialized != true)
				{
					__SettingsFlyoutBackgroundThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush().SystemResources_dd59cd61e04c20bcbfcf26120557757e_XamlApply(c11 => { 
						// Same pattern match with transparent fallback as the other Color02
						// brushes.
						c11.Color = global::LearnEnglish.GlobalStaticResources.Color02 is global::Windows.UI.Color color ? color : default(global::Windows.UI.Color);
					});
					_SettingsFlyoutBackgroundThemeBrushInitialized = true;
				}
				return __SettingsFlyoutBackgroundThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Unlike the other brushes, this one reads its color from Application.Current.Resources,
		/// so a running application whose resources hold TertiaryColor01 is required when it is
		/// first read.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush SettingsFlyoutBackButtonPointerOverBackgroundThemeBrush
		{
			get
			{
				if (_SettingsFlyoutBackButtonPointerOverBackgroundThemeBrushInitialized != true)
				{
					__SettingsFlyoutBackButtonPointerOverBackgroundThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush().SystemResources_dd59cd61e04c20bcbfcf26120557757e_XamlApply(c13 => { 
						// A null lookup result throws InvalidOperationException with the resource
						// name; a non-null value is converted by ConvertValue, and a result that
						// is not a Color falls back to transparent default(Color). The color is
						// taken once, so later changes to the application resource are not picked
						// up.
						c13.Color = global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Color), global::Windows.UI.Xaml.Application.Current.Resources["TertiaryColor01"] ?? throw new InvalidOperationException("The resource TertiaryColor01 cannot be found") /* {ThemeResource TertiaryColor01} */) is global::Windows.UI.Color color ? color : default(global::Windows.UI.Color)/* {ThemeResource TertiaryColor01} */;
					});
					// When the lookup throws, execution never reaches this flag, so the brush
					// stays unbuilt and every later read repeats the lookup until it succeeds.
					_SettingsFlyoutBackButtonPointerOverBackgroundThemeBrushInitialized = true;
				}
				return __SettingsFlyoutBackButtonPointerOverBackgroundThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Header background, colored from Color01 at first read and then cached.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush SettingsFlyoutHeaderBackgroundThemeBrush
		{
			get
			{
				if (_SettingsFlyoutHeaderBackgroundThemeBrushInitialized != true)
				{
					__SettingsFlyoutHeaderBackgroundThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush().SystemResources_dd59cd61e04c20bcbfcf26120557757e_XamlApply(c15 => { 
						c15.Color = global::LearnEnglish.GlobalStaticResources.Color01 is global::Windows.UI.Color color ? color : default(global::Windows.UI.Color);
					});
					_SettingsFlyoutHeaderBackgroundThemeBrushInitialized = true;
				}
				return __SettingsFlyoutHeaderBackgroundThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Header foreground, fixed to black like the application foreground brushes, as its own
		/// shared instance.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.SolidColorBrush SettingsFlyoutHeaderForegroundThemeBrush
		{
			get
			{
				if (_SettingsFlyoutHeaderForegroundThemeBrushInitialized != true)
				{
					// As elsewhere, the trailing note names a system color, but the assigned value
					// is the constant black.
					__SettingsFlyoutHeaderForegroundThemeBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush() { Color = global::Windows.UI.Colors.Black /* System.Windows.SystemColors.WindowTextColor */ };
					_SettingsFlyoutHeaderForegroundThemeBrushInitialized = true;
				}
				return __SettingsFlyoutHeaderForegroundThemeBrushBackingField;
			}
		}

		/// <summary>
		/// Read-only value of 32 set once when the class is initialized; typed as Double so it can
		/// go straight into double-valued layout properties.
		/// </summary>
		public static global::System.Double TextControlThemeMinHeight { get; } = 32 /* per https://msdn.microsoft.com/en-us/library/windows/apps/jj841695.aspx?f=255&MSPPError=-2147217396 */;

		/// <summary>
		/// A minimum width of 0 sets no lower bound on width.
		/// </summary>
		public static global::System.Double TextControlThemeMinWidth { get; } = 0 /* per https://msdn.microsoft.com/en-us/library/windows/apps/jj841695.aspx?f=255&MSPPError=-2147217396 */;

		/// <summary>
		/// Font family built on first read and shared, following the same flag and backing-field
		/// pattern as the brushes.
		/// </summary>
		public static global::Windows.UI.Xaml.Media.FontFamily ContentControlThemeFontFamily
		{
			get
			{
				if (_ContentControlThemeFontFamilyInitialized != true)
				{
					// The family is chosen by name only; the name is not checked here, so a name
					// that is not installed fails only when text is rendered.
					__ContentControlThemeFontFamilyBackingField = new global::Windows.UI.Xaml.Media.FontFamily("Segoe UI");
					_ContentControlThemeFontFamilyInitialized = true;
				}
				return __ContentControlThemeFontFamilyBackingField;
			}
		}

		/// <summary>
		/// Fixed Double value, stored as written and set once with the class.
		/// </summary>
		public static global::System.Double ControlContentThemeFontSize { get; } = 15.999777793884277 /* per https://msdn.microsoft.com/en-us/library/windows/apps/jj152127.aspx */;
		/// <summary>
		/// TextBlock style built once and cached: it inherits DefaultTypo and adds a foreground
		/// from Color01Brush and a font size of 17.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo32
		{
			get
			{
				if (_Typo32Initialized != true)
				{
					// The "as" cast gives BasedOn null when DefaultTypo is not a Style, so the
					// style then has no base instead of throwing; setters added below override the
					// same properties set by the base.
					__Typo32BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					// The foreground comes through a SetterValueProviderHandler delegate rather
					// than a fixed value, so Color01Brush is not read while the style is built,
					// only each time the delegate runs.
					__Typo32BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						// ConvertValue produces a Brush-typed value; the explicit cast throws
						// InvalidCastException if the result is neither a Brush nor null.
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color01Brush);
					})/* {StaticResource Color01Brush} */));
					// The cast to Double matters because the setter value is an object: a bare 17
					// would box as Int32, which does not match the double type of FontSize. The
					// value is a literal, and no resource is looked up.
					__Typo32BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)17 /* {ThemeResource Typo32.FontSize} */));
					_Typo32Initialized = true;
				}
				return __Typo32BackingField;
			}
		}
		/// <summary>
		/// Same shape as Typo32: based on DefaultTypo, foreground from Color01Brush, size 15.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo37
		{
			get
			{
				if (_Typo37Initialized != true)
				{
					__Typo37BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo37BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color01Brush);
					})/* {StaticResource Color01Brush} */));
					__Typo37BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)15 /* {ThemeResource Typo37.FontSize} */));
					_Typo37Initialized = true;
				}
				return __Typo37BackingField;
			}
		}
		/// <summary>
		/// Based on DefaultTypo, but takes its foreground from Color12Brush, at size 16.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo40
		{
			get
			{
				if (_Typo40Initialized != true)
				{
					__Typo40BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo40BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						// Color12Brush is resolved only when this delegate runs, so it need not
						// exist when Typo40 is first read.
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color12Brush);
					})/* {StaticResource Color12Brush} */));
					__Typo40BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)16 /* {ThemeResource Typo40.FontSize} */));
					_Typo40Initialized = true;
				}
				return __Typo40BackingField;
			}
		}
		/// <summary>
		/// Foreground from Color09Brush, size 20, on top of DefaultTypo.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo41
		{
			get
			{
				if (_Typo41Initialized != true)
				{
					__Typo41BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo41BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color09Brush);
					})/* {StaticResource Color09Brush} */));
					__Typo41BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)20 /* {ThemeResource Typo41.FontSize} */));
					_Typo41Initialized = true;
				}
				return __Typo41BackingField;
			}
		}
		/// <summary>
		/// Color12Brush foreground at size 13, based on DefaultTypo.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo42
		{
			get
			{
				if (_Typo42Initialized != true)
				{
					__Typo42BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo42BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color12Brush);
					})/* {StaticResource Color12Brush} */));
					__Typo42BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)13 /* {ThemeResource Typo42.FontSize} */));
					_Typo42Initialized = true;
				}
				return __Typo42BackingField;
			}
		}
		/// <summary>
		/// Color12Brush foreground at size 15; Typo37 has the same size but uses Color01Brush.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo43
		{
			get
			{
				if (_Typo43Initialized != true)
				{
					__Typo43BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo43BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color12Brush);
					})/* {StaticResource Color12Brush} */));
					__Typo43BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)15 /* {ThemeResource Typo43.FontSize} */));
					_Typo43Initialized = true;
				}
				return __Typo43BackingField;
			}
		}
		/// <summary>
		/// Color12Brush foreground at size 20, the same size as Typo41 but with a different
		/// foreground source.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo44
		{
			get
			{
				if (_Typo44Initialized != true)
				{
					__Typo44BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo44BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color12Brush);
					})/* {StaticResource Color12Brush} */));
					__Typo44BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)20 /* {ThemeResource Typo44.FontSize} */));
					_Typo44Initialized = true;
				}
				return __Typo44BackingField;
			}
		}
		/// <summary>
		/// Color01Brush foreground at size 16, based on DefaultTypo.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo45
		{
			get
			{
				if (_Typo45Initialized != true)
				{
					__Typo45BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo45BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color01Brush);
					})/* {StaticResource Color01Brush} */));
					__Typo45BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)16 /* {ThemeResource Typo45.FontSize} */));
					_Typo45Initialized = true;
				}
				return __Typo45BackingField;
			}
		}
		/// <summary>
		/// Color12Brush foreground at size 12.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo46
		{
			get
			{
				if (_Typo46Initialized != true)
				{
					__Typo46BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo46BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color12Brush);
					})/* {StaticResource Color12Brush} */));
					__Typo46BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)12 /* {ThemeResource Typo46.FontSize} */));
					_Typo46Initialized = true;
				}
				return __Typo46BackingField;
			}
		}
		/// <summary>
		/// The only Typo style here that also sets a font weight, adding a third setter for Medium
		/// after foreground and size.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo47
		{
			get
			{
				if (_Typo47Initialized != true)
				{
					__Typo47BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo47BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color01Brush);
					})/* {StaticResource Color01Brush} */));
					__Typo47BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)15 /* {ThemeResource Typo47.FontSize} */));
					// The weight is a FontWeight struct value from FontWeights, not a number, so
					// it matches the FontWeight property's type without a cast.
					__Typo47BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontWeightProperty, global::Windows.UI.Text.FontWeights.Medium /* {ThemeResource Typo47.FontWeight} */));
					_Typo47Initialized = true;
				}
				return __Typo47BackingField;
			}
		}
		/// <summary>
		/// Color12Brush foreground at size 10, the smallest text size in these styles.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo48
		{
			get
			{
				if (_Typo48Initialized != true)
				{
					__Typo48BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo48BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color12Brush);
					})/* {StaticResource Color12Brush} */));
					__Typo48BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)10 /* {ThemeResource Typo48.FontSize} */));
					_Typo48Initialized = true;
				}
				return __Typo48BackingField;
			}
		}
		/// <summary>
		/// Color01Brush foreground at size 13; Typo42 shares the size but uses Color12Brush.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo49
		{
			get
			{
				if (_Typo49Initialized != true)
				{
					__Typo49BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo49BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color01Brush);
					})/* {StaticResource Color01Brush} */));
					__Typo49BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)13 /* {ThemeResource Typo49.FontSize} */));
					_Typo49Initialized = true;
				}
				return __Typo49BackingField;
			}
		}
		/// <summary>
		/// Adds a line height to the size and foreground setters, so wrapped lines get a fixed
		/// spacing.
		/// </summary>
		public static global::Windows.UI.Xaml.Style Typo50
		{
			get
			{
				if (_Typo50Initialized != true)
				{
					__Typo50BackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.DefaultTypo as global::Windows.UI.Xaml.Style };
					__Typo50BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => {
						return (global::Windows.UI.Xaml.Media.Brush)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.Brush), global::LearnEnglish.GlobalStaticResources.Color01Brush);
					})/* {StaticResource Color01Brush} */));
					__Typo50BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, (global::System.Double)15 /* {ThemeResource Typo50.FontSize} */));
					// With font size 15 and line height 21, each line takes 21 / 15 = 1.4 times
					// the font size; both are cast to Double for the same boxing reason as the
					// font sizes.
					__Typo50BackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.LineHeightProperty, (global::System.Double)21 /* {ThemeResource Typo50.LineHeight} */));
					_Typo50Initialized = true;
				}
				return __Typo50BackingField;
			}
		}
		/// <summary>
		/// Title style for empty states, based on Typo26 instead of DefaultTypo, adding centering
		/// and a margin.
		/// </summary>
		public static global::Windows.UI.Xaml.Style EmptyStateTitleTypo
		{
			get
			{
				if (_EmptyStateTitleTypoInitialized != true)
				{
					// Typo26 is read when this style is first built; if it is not a Style, BasedOn
					// is null and only the three setters below apply.
					__EmptyStateTitleTypoBackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.Typo26 as global::Windows.UI.Xaml.Style };
					// HorizontalAlignment centers the TextBlock inside its parent, while the
					// TextAlignment setter below centers each line inside the block; both are
					// needed for wrapped titles to look centered.
					__EmptyStateTitleTypoBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Center /* {StaticResource EmptyStateTitle.HorizontalAlignment} */));
					__EmptyStateTitleTypoBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.TextAlignmentProperty, global::Windows.UI.Xaml.TextAlignment.Center /* {StaticResource EmptyStateTitle.TextAlignment} */));
					// Thickness takes left, top, right, bottom: 45 on each side, 24 above and
					// nothing below.
					__EmptyStateTitleTypoBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Thickness(45,24,45,0) /* {StaticResource EmptyStateTitle.Margin} */));
					_EmptyStateTitleTypoInitialized = true;
				}
				return __EmptyStateTitleTypoBackingField;
			}
		}
		/// <summary>
		/// Instruction style for empty states, based on Typo18 with the same centering as the title
		/// style.
		/// </summary>
		public static global::Windows.UI.Xaml.Style EmptyStateInstructionTypo
		{
			get
			{
				if (_EmptyStateInstructionTypoInitialized != true)
				{
					// The same as-cast rule applies: a Typo18 that is not a Style leaves the style
					// without a base.
					__EmptyStateInstructionTypoBackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.TextBlock)) { BasedOn = global::LearnEnglish.GlobalStaticResources.Typo18 as global::Windows.UI.Xaml.Style };
					__EmptyStateInstructionTypoBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Center /* {StaticResource EmptyStateInstruction.HorizontalAlignment} */));
					__EmptyStateInstructionTypoBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.TextBlock.TextAlignmentProperty, global::Windows.UI.Xaml.TextAlignment.Center /* {StaticResource EmptyStateInstruction.TextAlignment} */));
					// Identical side margins of 45 keep the instruction aligned under the title,
					// with a 20 top gap instead of 24.
					__EmptyStateInstructionTypoBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Thickness(45,20,45,0) /* {StaticResource EmptyStateInstruction.Margin} */));
					_EmptyStateInstructionTypoInitialized = true;
				}
				return __EmptyStateInstructionTypoBackingField;
			}
		}
	}
}
