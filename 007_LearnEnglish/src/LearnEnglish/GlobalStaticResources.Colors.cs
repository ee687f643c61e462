/*
 * Exposes the app's shared colors, brushes, gradients and button styles as static properties of
 * GlobalStaticResources. Each color property returns its paired ___Default value. Each brush,
 * gradient and style is built on first access, kept in a static backing field guarded by a bool
 * flag, and the same instance is returned on every later read. Solid brushes take their color from
 * the matching color property at that first access. Two of the three button styles read other
 * brush properties and an application resource through provider lambdas. All three build their
 * control templates from builder classes in the __Resources namespace.
 */
using System;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml;
using Windows.UI;
using Windows.Foundation;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Markup;

namespace LearnEnglish
{
    public sealed partial class GlobalStaticResources 
    {

		#region Color01 static resource 

		/// <summary>
		/// Get-only static auto-property, so it can be assigned only by an initializer or by the
		/// static constructor of this class; within this file, only Color01 reads it.
		/// </summary>
		public static global::Windows.UI.Color Color01___Default { get; }

		/// <summary>
		/// Color is a struct, so each read hands the caller a copy; changing a field on the
		/// returned value leaves Color01___Default as it was.
		/// </summary>
		public static global::Windows.UI.Color Color01
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color01___Default;
			}
		}
		#endregion

		#region Color02 static resource 

		/// <summary>
		/// Same shape as Color01: a get-only default that only the property below reads here.
		/// </summary>
		public static global::Windows.UI.Color Color02___Default { get; }

		public static global::Windows.UI.Color Color02
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color02___Default;
			}
		}
		#endregion

		#region Color03 static resource 

		/// <summary>
		/// Assignable only from this class's static initialization, like the other ___Default
		/// properties.
		/// </summary>
		public static global::Windows.UI.Color Color03___Default { get; }

		public static global::Windows.UI.Color Color03
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color03___Default;
			}
		}
		#endregion

		#region Color04 static resource 

		public static global::Windows.UI.Color Color04___Default { get; }

		public static global::Windows.UI.Color Color04
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color04___Default;
			}
		}
		#endregion

		#region Color05 static resource 

		/// <summary>
		/// Color05 has the same shape; the button styles further down read Color05Brush, not this
		/// color directly.
		/// </summary>
		public static global::Windows.UI.Color Color05___Default { get; }

		public static global::Windows.UI.Color Color05
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color05___Default;
			}
		}
		#endregion

		#region Color06 static resource 

		public static global::Windows.UI.Color Color06___Default { get; }

		public static global::Windows.UI.Color Color06
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color06___Default;
			}
		}
		#endregion

		#region Color07 static resource 

		public static global::Windows.UI.Color Color07___Default { get; }

		public static global::Windows.UI.Color Color07
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color07___Default;
			}
		}
		#endregion

		#region Color08 static resource 

		public static global::Windows.UI.Color Color08___Default { get; }

		public static global::Windows.UI.Color Color08
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color08___Default;
			}
		}
		#endregion

		#region Color09 static resource 

		/// <summary>
		/// Same get-only default pattern as the colors above.
		/// </summary>
		public static global::Windows.UI.Color Color09___Default { get; }

		public static global::Windows.UI.Color Color09
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color09___Default;
			}
		}
		#endregion

		#region Color10 static resource 

		public static global::Windows.UI.Color Color10___Default { get; }

		public static global::Windows.UI.Color Color10
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color10___Default;
			}
		}
		#endregion

		#region Color11 static resource 

		/// <summary>
		/// Same get-only default pattern; its only reader in this file is Color11.
		/// </summary>
		public static global::Windows.UI.Color Color11___Default { get; }

		public static global::Windows.UI.Color Color11
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color11___Default;
			}
		}
		#endregion

		#region Color12 static resource 

		public static global::Windows.UI.Color Color12___Default { get; }

		public static global::Windows.UI.Color Color12
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color12___Default;
			}
		}
		#endregion

		#region Color13 static resource 

		public static global::Windows.UI.Color Color13___Default { get; }

		public static global::Windows.UI.Color Color13
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color13___Default;
			}
		}
		#endregion

		#region Color14 static resource 

		public static global::Windows.UI.Color Color14___Default { get; }

		/// <summary>
		/// Color14Brush below reads this property once, when the brush is first built, and keeps
		/// that value from then on.
		/// </summary>
		public static global::Windows.UI.Color Color14
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return Color14___Default;
			}
		}
		#endregion

		#region Color14Brush static resource 

		/// <summary>
		/// Becomes true only after the backing field holds the finished brush; while it is false,
		/// every read of Color14Brush builds a brush.
		/// </summary>
		static bool _Color14BrushInitialized;
		/// <summary>
		/// Null until the first read of Color14Brush, then the one instance handed to every caller,
		/// so changing its Color changes it everywhere it is used.
		/// </summary>
		static global::Windows.UI.Xaml.Media.SolidColorBrush __Color14BrushBackingField;

		public static global::Windows.UI.Xaml.Media.SolidColorBrush Color14Brush
		{
			get
			{
				// First read takes this branch to build, store and flag; later reads go straight
				// to the return.
				if(!_Color14BrushInitialized)
				{
				// Starts from a brush with no color set; the color comes from the call that
				// follows.
				var __color14BrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush();
				// The lambda assigns Color14 to the Color of the object it receives, and the
				// call's return value replaces the local, so that returned object is what gets
				// cached.
				__color14BrushBackingField = __color14BrushBackingField.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply
				(
					c => c.Color = Color14
				);
					// The field is stored before the flag is set, so a true flag always means the
					// field already holds the brush.
					__Color14BrushBackingField = __color14BrushBackingField;
					_Color14BrushInitialized = true;
				}
				return __Color14BrushBackingField;
			}
		}
		#endregion

		#region SecondaryColor01 static resource 

		/// <summary>
		/// Default for SecondaryColor01, read only by the property below.
		/// </summary>
		public static global::Windows.UI.Color SecondaryColor01___Default { get; }

		public static global::Windows.UI.Color SecondaryColor01
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return SecondaryColor01___Default;
			}
		}
		#endregion

		#region SecondaryColor01Brush static resource 

		/// <summary>
		/// Guards SecondaryColor01Brush the same way _Color14BrushInitialized guards Color14Brush.
		/// </summary>
		static bool _SecondaryColor01BrushInitialized;
		static global::Windows.UI.Xaml.Media.SolidColorBrush __SecondaryColor01BrushBackingField;

		public static global::Windows.UI.Xaml.Media.SolidColorBrush SecondaryColor01Brush
		{
			get
			{
				// On first read, builds the brush from SecondaryColor01 and caches it; later
				// changes to the brush are seen by every holder of it.
				if(!_SecondaryColor01BrushInitialized)
				{
				var __secondaryColor01BrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush();
				// SecondaryColor01 is read at this point only, so the cached brush keeps the color
				// it had on the first access.
				__secondaryColor01BrushBackingField = __secondaryColor01BrushBackingField.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply
				(
					c => c.Color = SecondaryColor01
				);
					// Store first, then flag, as in Color14Brush.
					__SecondaryColor01BrushBackingField = __secondaryColor01BrushBackingField;
					_SecondaryColor01BrushInitialized = true;
				}
				return __SecondaryColor01BrushBackingField;
			}
		}
		#endregion

		#region SecondaryColor02 static resource 

		public static global::Windows.UI.Color SecondaryColor02___Default { get; }

		public static global::Windows.UI.Color SecondaryColor02
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return SecondaryColor02___Default;
			}
		}
		#endregion

		#region SecondaryColor02Brush static resource 

		/// <summary>
		/// Flag and backing field for SecondaryColor02Brush; the field is null until the first
		/// read.
		/// </summary>
		static bool _SecondaryColor02BrushInitialized;
		static global::Windows.UI.Xaml.Media.SolidColorBrush __SecondaryColor02BrushBackingField;

		public static global::Windows.UI.Xaml.Media.SolidColorBrush SecondaryColor02Brush
		{
			get
			{
				if(!_SecondaryColor02BrushInitialized)
				{
				var __secondaryColor02BrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush();
				// Color is taken from SecondaryColor02 through the same lambda pattern as
				// Color14Brush.
				__secondaryColor02BrushBackingField = __secondaryColor02BrushBackingField.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply
				(
					c => c.Color = SecondaryColor02
				);
					__SecondaryColor02BrushBackingField = __secondaryColor02BrushBackingField;
					_SecondaryColor02BrushInitialized = true;
				}
				return __SecondaryColor02BrushBackingField;
			}
		}
		#endregion

		#region SecondaryColor03 static resource 

		public static global::Windows.UI.Color SecondaryColor03___Default { get; }

		public static global::Windows.UI.Color SecondaryColor03
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return SecondaryColor03___Default;
			}
		}
		#endregion

		#region SecondaryColor03Brush static resource 

		/// <summary>
		/// Same lazy flag and field pair, here for SecondaryColor03Brush.
		/// </summary>
		static bool _SecondaryColor03BrushInitialized;
		static global::Windows.UI.Xaml.Media.SolidColorBrush __SecondaryColor03BrushBackingField;

		public static global::Windows.UI.Xaml.Media.SolidColorBrush SecondaryColor03Brush
		{
			get
			{
				if(!_SecondaryColor03BrushInitialized)
				{
				var __secondaryColor03BrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush();
				// Applies SecondaryColor03 once; the result of the call becomes the cached brush.
				__secondaryColor03BrushBackingField = __secondaryColor03BrushBackingField.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply
				(
					c => c.Color = SecondaryColor03
				);
					__SecondaryColor03BrushBackingField = __secondaryColor03BrushBackingField;
					_SecondaryColor03BrushInitialized = true;
				}
				return __SecondaryColor03BrushBackingField;
			}
		}
		#endregion

		#region SecondaryColor04 static resource 

		public static global::Windows.UI.Color SecondaryColor04___Default { get; }

		public static global::Windows.UI.Color SecondaryColor04
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return SecondaryColor04___Default;
			}
		}
		#endregion

		#region SecondaryColor04Brush static resource 

		/// <summary>
		/// Lazy flag and cached instance for SecondaryColor04Brush.
		/// </summary>
		static bool _SecondaryColor04BrushInitialized;
		static global::Windows.UI.Xaml.Media.SolidColorBrush __SecondaryColor04BrushBackingField;

		public static global::Windows.UI.Xaml.Media.SolidColorBrush SecondaryColor04Brush
		{
			get
			{
				if(!_SecondaryColor04BrushInitialized)
				{
				var __secondaryColor04BrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush();
				// Applies SecondaryColor04 at first access only.
				__secondaryColor04BrushBackingField = __secondaryColor04BrushBackingField.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply
				(
					c => c.Color = SecondaryColor04
				);
					__SecondaryColor04BrushBackingField = __secondaryColor04BrushBackingField;
					_SecondaryColor04BrushInitialized = true;
				}
				return __SecondaryColor04BrushBackingField;
			}
		}
		#endregion

		#region SecondaryColor05 static resource 

		public static global::Windows.UI.Color SecondaryColor05___Default { get; }

		public static global::Windows.UI.Color SecondaryColor05
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return SecondaryColor05___Default;
			}
		}
		#endregion

		#region SecondaryColor05Brush static resource 

		/// <summary>
		/// Lazy flag and cached instance for SecondaryColor05Brush.
		/// </summary>
		static bool _SecondaryColor05BrushInitialized;
		static global::Windows.UI.Xaml.Media.SolidColorBrush __SecondaryColor05BrushBackingField;

		public static global::Windows.UI.Xaml.Media.SolidColorBrush SecondaryColor05Brush
		{
			get
			{
				if(!_SecondaryColor05BrushInitialized)
				{
				var __secondaryColor05BrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush();
				// Applies SecondaryColor05 at first access only.
				__secondaryColor05BrushBackingField = __secondaryColor05BrushBackingField.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply
				(
					c => c.Color = SecondaryColor05
				);
					__SecondaryColor05BrushBackingField = __secondaryColor05BrushBackingField;
					_SecondaryColor05BrushInitialized = true;
				}
				return __SecondaryColor05BrushBackingField;
			}
		}
		#endregion

		#region SecondaryColor06 static resource 

		public static global::Windows.UI.Color SecondaryColor06___Default { get; }

		public static global::Windows.UI.Color SecondaryColor06
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return SecondaryColor06___Default;
			}
		}
		#endregion

		#region SecondaryColor06Brush static resource 

		/// <summary>
		/// Lazy flag and cached instance for SecondaryColor06Brush.
		/// </summary>
		static bool _SecondaryColor06BrushInitialized;
		static global::Windows.UI.Xaml.Media.SolidColorBrush __SecondaryColor06BrushBackingField;

		public static global::Windows.UI.Xaml.Media.SolidColorBrush SecondaryColor06Brush
		{
			get
			{
				if(!_SecondaryColor06BrushInitialized)
				{
				var __secondaryColor06BrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush();
				// Applies SecondaryColor06 at first access only.
				__secondaryColor06BrushBackingField = __secondaryColor06BrushBackingField.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply
				(
					c => c.Color = SecondaryColor06
				);
					__SecondaryColor06BrushBackingField = __secondaryColor06BrushBackingField;
					_SecondaryColor06BrushInitialized = true;
				}
				return __SecondaryColor06BrushBackingField;
			}
		}
		#endregion

		#region SplashscreenColor static resource 

		/// <summary>
		/// Default for SplashscreenColor, read only by the property below.
		/// </summary>
		public static global::Windows.UI.Color SplashscreenColor___Default { get; }

		public static global::Windows.UI.Color SplashscreenColor
		{
			get
			{
				var requestedTheme = global::Windows.UI.Xaml.Application.Current.RequestedTheme;
				return SplashscreenColor___Default;
			}
		}
		#endregion

		#region SplashscreenColorBrush static resource 

		/// <summary>
		/// Lazy flag and cached instance for SplashscreenColorBrush.
		/// </summary>
		static bool _SplashscreenColorBrushInitialized;
		static global::Windows.UI.Xaml.Media.SolidColorBrush __SplashscreenColorBrushBackingField;

		public static global::Windows.UI.Xaml.Media.SolidColorBrush SplashscreenColorBrush
		{
			get
			{
				if(!_SplashscreenColorBrushInitialized)
				{
				var __splashscreenColorBrushBackingField = new global::Windows.UI.Xaml.Media.SolidColorBrush();
				// SplashscreenColor is applied once; later reads return the same brush.
				__splashscreenColorBrushBackingField = __splashscreenColorBrushBackingField.Colors_9f6a8ac6f2b340095533fbba801e1209_XamlApply
				(
					c => c.Color = SplashscreenColor
				);
					__SplashscreenColorBrushBackingField = __splashscreenColorBrushBackingField;
					_SplashscreenColorBrushInitialized = true;
				}
				return __SplashscreenColorBrushBackingField;
			}
		}
		#endregion

		#region LessonImageGradient static resource 

		/// <summary>
		/// Guards the gradient; it is set only after the backing field holds the fully populated
		/// brush.
		/// </summary>
		static bool _LessonImageGradientInitialized;
		static global::Windows.UI.Xaml.Media.LinearGradientBrush __LessonImageGradientBackingField;

		public static global::Windows.UI.Xaml.Media.LinearGradientBrush LessonImageGradient
		{
			get
			{
				// Builds the gradient and its two stops only on the first read.
				if(!_LessonImageGradientInitialized)
				{
				// With the LinearGradientBrush default of points relative to the painted bounds,
				// StartPoint (0,1) to EndPoint (0,0) runs the gradient from the bottom edge to the
				// top edge.
				var __lessonImageGradientBackingField = new global::Windows.UI.Xaml.Media.LinearGradientBrush
				{
					EndPoint = new global::Windows.Foundation.Point(0d, 0d), 
					StartPoint = new global::Windows.Foundation.Point(0d, 1d)
				};
				// Offset 0 sits at StartPoint, so this opaque dark stop (21,21,23) is at the
				// bottom.
				__lessonImageGradientBackingField.GradientStops.Add(new global::Windows.UI.Xaml.Media.GradientStop
				{
					Color = global::Windows.UI.ColorHelper.FromARGB((byte)255, (byte)21, (byte)21, (byte)23), 
					Offset = 0d
				});
				// Offset 1 sits at EndPoint, so the top is the lighter 47,48,49; halfway up, red
				// blends to about (21 + 47) / 2 = 34.
				__lessonImageGradientBackingField.GradientStops.Add(new global::Windows.UI.Xaml.Media.GradientStop
				{
					Color = global::Windows.UI.ColorHelper.FromARGB((byte)255, (byte)47, (byte)48, (byte)49), 
					Offset = 1d
				});
					// Stops are added before the brush is stored, so callers never see a gradient
					// with missing stops.
					__LessonImageGradientBackingField = __lessonImageGradientBackingField;
					_LessonImageGradientInitialized = true;
				}
				return __LessonImageGradientBackingField;
			}
		}
		#endregion

		#region PlayerControlsGradientOverlay static resource 

		/// <summary>
		/// Guards the overlay gradient, set only once both stops have been added.
		/// </summary>
		static bool _PlayerControlsGradientOverlayInitialized;
		static global::Windows.UI.Xaml.Media.LinearGradientBrush __PlayerControlsGradientOverlayBackingField;

		public static global::Windows.UI.Xaml.Media.LinearGradientBrush PlayerControlsGradientOverlay
		{
			get
			{
				if(!_PlayerControlsGradientOverlayInitialized)
				{
				// The same bottom-to-top direction as LessonImageGradient; the order of StartPoint
				// and EndPoint in the initializer makes no difference.
				var __playerControlsGradientOverlayBackingField = new global::Windows.UI.Xaml.Media.LinearGradientBrush
				{
					StartPoint = new global::Windows.Foundation.Point(0d, 1d), 
					EndPoint = new global::Windows.Foundation.Point(0d, 0d)
				};
				// The bottom stop is opaque gray (51,52,53).
				__playerControlsGradientOverlayBackingField.GradientStops.Add(new global::Windows.UI.Xaml.Media.GradientStop
				{
					Color = global::Windows.UI.ColorHelper.FromARGB((byte)255, (byte)51, (byte)52, (byte)53), 
					Offset = 0d
				});
				// The top stop has alpha 0, so the overlay fades from solid at the bottom to fully
				// see-through at the top; halfway up, alpha is roughly 127.
				__playerControlsGradientOverlayBackingField.GradientStops.Add(new global::Windows.UI.Xaml.Media.GradientStop
				{
					Color = global::Windows.UI.ColorHelper.FromARGB((byte)0, (byte)0, (byte)0, (byte)0), 
					Offset = 1d
				});
					// Store, then flag, as in the other cached resources.
					__PlayerControlsGradientOverlayBackingField = __playerControlsGradientOverlayBackingField;
					_PlayerControlsGradientOverlayInitialized = true;
				}
				return __PlayerControlsGradientOverlayBackingField;
			}
		}
		#endregion

		#region HiddenButtonStyle static resource 

		/// <summary>
		/// Guards HiddenButtonStyle; while it is false, every read builds a new Style.
		/// </summary>
		static bool _HiddenButtonStyleInitialized;
		static global::Windows.UI.Xaml.Style __HiddenButtonStyleBackingField;

		public static global::Windows.UI.Xaml.Style HiddenButtonStyle
		{
			get
			{
				// Builds the Style and all of its setters on the first read only.
				if(!_HiddenButtonStyleInitialized)
				{
				// Targets Button, so the setters below name properties that Button carries.
				var __hiddenButtonStyleBackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.Button));
				// A transparent background and zero border thickness leave the button with no
				// visible chrome of its own.
				__hiddenButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
				__hiddenButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new global::Windows.UI.Xaml.Thickness(0d)));
				// A 40 by 40 minimum keeps the hit area at least that size even when the content
				// is small or empty.
				__hiddenButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty, 40d));
				__hiddenButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.MinWidthProperty, 40d));
				// Keeps the system focus visuals, so keyboard focus still shows on a button that
				// has no border or background.
				__hiddenButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.UseSystemFocusVisualsProperty, true));
				// The template comes from a provider lambda; each time it runs, it creates a new
				// ControlTemplate.
				__hiddenButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
				{
					
					// The template holds a factory; each factory call makes a new builder object
					// and calls Build, giving a separate tree per call.
					return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
					{
						return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC0() 
							.Build();
					});
				})));
					// The Style is cached with all of its setters already added.
					__HiddenButtonStyleBackingField = __hiddenButtonStyleBackingField;
					_HiddenButtonStyleInitialized = true;
				}
				return __HiddenButtonStyleBackingField;
			}
		}
		#endregion

		#region TransparentYellowButtonStyle static resource 

		/// <summary>
		/// Guards TransparentYellowButtonStyle, set after the style is stored.
		/// </summary>
		static bool _TransparentYellowButtonStyleInitialized;
		static global::Windows.UI.Xaml.Style __TransparentYellowButtonStyleBackingField;

		public static global::Windows.UI.Xaml.Style TransparentYellowButtonStyle
		{
			get
			{
				if(!_TransparentYellowButtonStyleInitialized)
				{
				// Targets Button; the setters run in the order they are added here.
				var __transparentYellowButtonStyleBackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.Button));
				// Fixed height 33, with padding 12 on the left and right and 8 on the top and
				// bottom (two-value Thickness).
				__transparentYellowButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 33d));
				__transparentYellowButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.PaddingProperty, new global::Windows.UI.Xaml.Thickness(12d, 8d)));
				__transparentYellowButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent));
				// The foreground is given as a lambda returning Color05Brush, so that property is
				// not read while the style is built, only when the lambda runs.
				__transparentYellowButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
				{
					
					return Color05Brush;
				})));
				// The border uses the same Color05Brush lambda as the foreground, so text and
				// border share one brush source.
				__transparentYellowButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
				{
					
					return Color05Brush;
				})));
				// The border thickness is looked up in the application resources, again inside a
				// lambda that runs later rather than during style construction.
				__transparentYellowButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
				{
					
					// A null lookup for OnePixelThickness raises InvalidOperationException naming
					// the key; otherwise the value goes through XamlBindingHelper.ConvertValue and
					// is cast to Thickness.
					return (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThickness"] ?? throw new InvalidOperationException("The resource OnePixelThickness cannot be found"));
				})));
				// Focus visuals stay on, as in HiddenButtonStyle.
				__transparentYellowButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.UseSystemFocusVisualsProperty, true));
				// The template is built on demand from the RDSC1 builder, each call producing a
				// new tree.
				__transparentYellowButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
				{
					
					return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
					{
						return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC1() 
							.Build();
					});
				})));
					// The style is stored only after every setter has been added.
					__TransparentYellowButtonStyleBackingField = __transparentYellowButtonStyleBackingField;
					_TransparentYellowButtonStyleInitialized = true;
				}
				return __TransparentYellowButtonStyleBackingField;
			}
		}
		#endregion

		#region MainHubButtonStyle static resource 

		/// <summary>
		/// Guards MainHubButtonStyle in the same build-once pattern.
		/// </summary>
		static bool _MainHubButtonStyleInitialized;
		static global::Windows.UI.Xaml.Style __MainHubButtonStyleBackingField;

		public static global::Windows.UI.Xaml.Style MainHubButtonStyle
		{
			get
			{
				if(!_MainHubButtonStyleInitialized)
				{
				// Targets Button, like the two styles above.
				var __mainHubButtonStyleBackingField = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.Button));
				// Same fixed height of 33 as TransparentYellowButtonStyle.
				__mainHubButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 33d));
				// The foreground comes from Color01Brush through a lambda, so it is resolved when
				// the lambda runs.
				__mainHubButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
				{
					
					return Color01Brush;
				})));
				// The background uses Color05Brush, the brush that TransparentYellowButtonStyle
				// uses for its text and border.
				__mainHubButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
				{
					
					return Color05Brush;
				})));
				// No border, and a margin of 6 on all sides, so two of these buttons placed side
				// by side sit 12 apart (6 + 6).
				__mainHubButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new global::Windows.UI.Xaml.Thickness(0d)));
				__mainHubButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Thickness(6d)));
				// Padding of 10 on the left and right and 0 on the top and bottom, so the content
				// gets the full 33 height.
				__mainHubButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.PaddingProperty, new global::Windows.UI.Xaml.Thickness(10d, 0d)));
				__mainHubButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.UseSystemFocusVisualsProperty, true));
				// The template is built on demand from the RDSC2 builder; each factory call
				// creates a new builder and tree.
				__mainHubButtonStyleBackingField.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
				{
					
					return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
					{
						return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC2() 
							.Build();
					});
				})));
					// Store, then flag, so later reads return this same Style instance.
					__MainHubButtonStyleBackingField = __mainHubButtonStyleBackingField;
					_MainHubButtonStyleInitialized = true;
				}
				return __MainHubButtonStyleBackingField;
			}
		}
		#endregion
	}
}
