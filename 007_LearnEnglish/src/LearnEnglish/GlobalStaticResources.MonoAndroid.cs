/*
 * Builds the app's shared Button styles in code, each exposed as a static property that creates
 * its Style on first read and returns the same cached instance afterwards. Each getter checks its
 * own initialized flag, fills a new Style with setters, stores it in a backing field and only then
 * sets the flag. Brushes, resource-based thicknesses and templates are passed as delegates, so
 * they are produced when a delegate is invoked, not while the style is built. Several styles
 * inherit through BasedOn by reading another getter, which builds that parent style first if it
 * does not exist yet.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Provides access to application's global static resources
	/// </summary>
	public sealed partial class GlobalStaticResources
	{
		/// <summary>
		/// A button that is docked to the bottom of the page
		/// </summary>
		public static Windows.UI.Xaml.Style BottomPageButtonStyle
		{
			// Every read after the first returns the same Style object, so any change made to it
			// by a caller is seen by every later caller.
			get
			{
				// The flag, not a null check on the backing field, decides whether to build, so
				// the style is built at most once per flag reset.
				if (!_BottomPageButtonStyleInitialized)
				{
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button));

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 45.0));
					// The brush is wrapped in a SetterValueProviderHandler delegate, so
					// Color01Brush is read only when the delegate runs, not while this getter
					// runs.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.ForegroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color01Brush; })));
					// The background is Color12Brush with a Color01Brush foreground, the reverse
					// of the pairing in ActivityPageButtonStyle.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.BackgroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color12Brush; })));
					// The border colour is deferred in the same way as the brushes above.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.BorderBrushProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color07Brush; })));
					// Reads "OnePixelThicknessTop" from the application resources and converts it
					// to a Thickness with XamlBindingHelper.ConvertValue; if the lookup yields
					// null, the ?? throws InvalidOperationException, and this happens when the
					// delegate is invoked, so the getter itself still succeeds.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return (Windows.UI.Xaml.Thickness)Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(Windows.UI.Xaml.Thickness), Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTop"] ?? throw new System.InvalidOperationException("The resource OnePixelThicknessTop cannot be found")); })));
					// UseSystemFocusVisuals is set to true here and in most of the other base
					// styles.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.UseSystemFocusVisualsProperty, true));
					// Stretch makes the button take the full available width, while the height
					// stays fixed at 45.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, Windows.UI.Xaml.HorizontalAlignment.Stretch));
					// Bottom alignment keeps the 45-high button at the lower edge of its container
					// instead of filling it vertically.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Bottom));
					// The template factory creates a new instance of the named class and returns
					// its Build result each time the ControlTemplate is expanded, so every button
					// gets its own visual tree.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return new Windows.UI.Xaml.Controls.ControlTemplate(() => { return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC3().Build(); }); })));

					// Set backing field
					__BottomPageButtonStyleBackingField = style;
					// The flag is set only after the field is assigned, so a later read of the
					// flag never sees it true while the field is still unset.
					_BottomPageButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __BottomPageButtonStyleBackingField;
			}
		}

		/// <summary>
		/// A button that is docked to the button of the activity page
		/// </summary>
		public static Windows.UI.Xaml.Style ActivityPageButtonStyle
		{
			// LandingPageButtonStyle reads this property as its BasedOn, so the first access to
			// that style also builds this one.
			get
			{
				// The same lazy build as the other getters, keyed on its own flag.
				if (!_ActivityPageButtonStyleInitialized)
				{
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button));

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 46.0));
					// The foreground here is Color12Brush, where BottomPageButtonStyle uses it as
					// the background.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.ForegroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color12Brush; })));
					// Color01Brush is the background only in this style; LandingPageButtonStyle
					// overrides it with Color08Brush.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.BackgroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color01Brush; })));
					// The border brush is Color02Brush, unlike the Color07Brush used by the bottom
					// and profile styles.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.BorderBrushProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color02Brush; })));
					// The same lookup-and-convert pattern as the bottom style, but with the
					// "OnePixelThicknessTopAndBottom" key; a missing key throws
					// InvalidOperationException when the delegate runs.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return (Windows.UI.Xaml.Thickness)Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(Windows.UI.Xaml.Thickness), Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTopAndBottom"] ?? throw new System.InvalidOperationException("The resource OnePixelThicknessTopAndBottom cannot be found")); })));
					// With both alignments set to Stretch, the button fills its slot horizontally
					// and vertically, while Height still fixes it at 46.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, Windows.UI.Xaml.HorizontalAlignment.Stretch));
					// Stretch vertically, unlike the Bottom alignment in BottomPageButtonStyle.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Stretch));
					// UseSystemFocusVisuals is set to true, as in the other base styles.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.UseSystemFocusVisualsProperty, true));
					// This style uses the template class with the RDSC4 suffix, which is different
					// from the one used by BottomPageButtonStyle.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return new Windows.UI.Xaml.Controls.ControlTemplate(() => { return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC4().Build(); }); })));

					// Set backing field
					__ActivityPageButtonStyleBackingField = style;
					// Marks the style as built; later reads skip straight to the return.
					_ActivityPageButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __ActivityPageButtonStyleBackingField;
			}
		}

		/// <summary>
		/// A button that is docked to the button of the landing page
		/// </summary>
		public static Windows.UI.Xaml.Style LandingPageButtonStyle
		{
			// Derived from ActivityPageButtonStyle: it keeps that style's height, border,
			// foreground, alignment and template, and changes only the setters added here.
			get
			{
				// Reading ActivityPageButtonStyle inside this block may build the parent style
				// first, so the parent is complete before it is assigned to BasedOn.
				if (!_LandingPageButtonStyleInitialized)
				{
					#pragma warning disable CS0612, CS0618
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button)) { BasedOn = ActivityPageButtonStyle };

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.BackgroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color08Brush; })));
					// Bold weight is added on top of the inherited setters; the parent style does
					// not set a font weight.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.FontWeightProperty, Windows.UI.Text.FontWeights.Bold));
					// The font size of 13.0 is used only by this style.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.FontSizeProperty, 13.0));

					// Set backing field
					__LandingPageButtonStyleBackingField = style;
					// Caches the derived style; the parent stays cached separately in its own
					// backing field.
					_LandingPageButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __LandingPageButtonStyleBackingField;
			}
		}

		/// <summary>
		/// A button that represents the zoom button of the video player
		/// </summary>
		public static Windows.UI.Xaml.Style VideoPlayerButtonStyle
		{
			// A fixed square button of 50 by 50 with no border.
			get
			{
				// Lazily built on first read, like the other styles.
				if (!_VideoPlayerButtonStyleInitialized)
				{
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button));

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.BackgroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return SecondaryColor01Brush; })));
					// Color12Brush foreground over the deferred SecondaryColor01Brush background.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.ForegroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color12Brush; })));
					// A uniform Thickness of 0.0 removes the border on all four sides, so no
					// border brush is needed.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new Windows.UI.Xaml.Thickness(0.0)));
					// Height and Width are both 50.0, which makes the button square.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 50.0));
					// Without a fixed width, the button would size to its content or alignment.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 50.0));
					// UseSystemFocusVisuals is set to true, as in the other base styles.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.UseSystemFocusVisualsProperty, true));
					// The template class with the RDSC5 suffix is built in the same way as the
					// other ControlTemplates.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return new Windows.UI.Xaml.Controls.ControlTemplate(() => { return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC5().Build(); }); })));

					// Set backing field
					__VideoPlayerButtonStyleBackingField = style;
					// Marks the style as built.
					_VideoPlayerButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __VideoPlayerButtonStyleBackingField;
			}
		}

		/// <summary>
		/// A round button that is used on sound players
		/// </summary>
		public static Windows.UI.Xaml.Style ControlButtonStyle
		{
			// This is the base for CloseButtonStyle and YellowCloseButtonStyle, so building either
			// of those builds this style first.
			get
			{
				// Built once and then reused by both close styles through BasedOn.
				if (!_ControlButtonStyleInitialized)
				{
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button));

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.BackgroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return TransparentColorBrush; })));
					// A transparent background with a Color12Brush foreground.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.ForegroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color12Brush; })));
					// Zero thickness on every side means no border is drawn.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new Windows.UI.Xaml.Thickness(0.0)));
					// The size is 40 by 40; the close styles inherit it because they do not set
					// Height or Width.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 40.0));
					// The width matches the height to keep the button square.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 40.0));
					// UseSystemFocusVisuals is set to true, as in the other base styles.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.UseSystemFocusVisualsProperty, true));
					// The derived close styles set only ContentTemplate, so they keep this
					// ControlTemplate.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return new Windows.UI.Xaml.Controls.ControlTemplate(() => { return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC6().Build(); }); })));

					// Set backing field
					__ControlButtonStyleBackingField = style;
					// Marks the style as built.
					_ControlButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __ControlButtonStyleBackingField;
			}
		}

		/// <summary>
		/// A button that is used in closing overlays
		/// </summary>
		public static Windows.UI.Xaml.Style CloseButtonStyle
		{
			// Inherits the 40 by 40 transparent look from ControlButtonStyle and adds alignment
			// and content.
			get
			{
				// The first read also triggers the build of ControlButtonStyle through the BasedOn
				// assignment.
				if (!_CloseButtonStyleInitialized)
				{
					#pragma warning disable CS0612, CS0618
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button)) { BasedOn = ControlButtonStyle };

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Center));
					// Left alignment and the Center vertical alignment from the line above place
					// the button at the middle of its container's left edge.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, Windows.UI.Xaml.HorizontalAlignment.Left));
					// Sets ContentTemplate, not Template: the DataTemplate factory builds the
					// content from the class with the RDSC7 suffix inside the inherited
					// ControlTemplate.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return new Windows.UI.Xaml.DataTemplate(() => { return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC7().Build(); }); })));

					// Set backing field
					__CloseButtonStyleBackingField = style;
					// Marks the style as built.
					_CloseButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __CloseButtonStyleBackingField;
			}
		}

		/// <summary>
		/// A button that is used in closing overlays
		/// </summary>
		public static Windows.UI.Xaml.Style YellowCloseButtonStyle
		{
			// Identical to CloseButtonStyle except for the DataTemplate class it builds its
			// content from.
			get
			{
				// Built lazily on its own flag, separate from CloseButtonStyle, though both share
				// the cached ControlButtonStyle as their parent.
				if (!_YellowCloseButtonStyleInitialized)
				{
					#pragma warning disable CS0612, CS0618
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button)) { BasedOn = ControlButtonStyle };

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Center));
					// These alignment setters are the same as in CloseButtonStyle.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, Windows.UI.Xaml.HorizontalAlignment.Left));
					// The class with the RDSC8 suffix supplies the content here, where
					// CloseButtonStyle uses RDSC7.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return new Windows.UI.Xaml.DataTemplate(() => { return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC8().Build(); }); })));

					// Set backing field
					__YellowCloseButtonStyleBackingField = style;
					// Marks the style as built.
					_YellowCloseButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __YellowCloseButtonStyleBackingField;
			}
		}

		/// <summary>
		/// A button that is used in showing the text value when the original value is marked as sensitive
		/// </summary>
		public static Windows.UI.Xaml.Style RevealButtonStyle
		{
			// Derived from InputButtonStyle, which is declared further down; the order of
			// declaration does not matter because the parent is built on demand through its
			// getter.
			get
			{
				// The first read builds InputButtonStyle if it is not cached yet.
				if (!_RevealButtonStyleInitialized)
				{
					#pragma warning disable CS0612, CS0618
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button)) { BasedOn = InputButtonStyle };

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return new Windows.UI.Xaml.DataTemplate(() => { return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC9().Build(); }); })));

					// Set backing field
					__RevealButtonStyleBackingField = style;
					// Marks the style as built.
					_RevealButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __RevealButtonStyleBackingField;
			}
		}

		/// <summary>
		/// A button that is used to handle deletion
		/// </summary>
		public static Windows.UI.Xaml.Style DeleteButtonStyle
		{
			// Derived from InputButtonStyle, adding padding and its own content template.
			get
			{
				// Shares the cached InputButtonStyle parent with RevealButtonStyle.
				if (!_DeleteButtonStyleInitialized)
				{
					#pragma warning disable CS0612, CS0618
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button)) { BasedOn = InputButtonStyle };

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.PaddingProperty, new Windows.UI.Xaml.Thickness(6.0, 0.0)));
					// The content comes from the class with the RDSC10 suffix; the inherited
					// ControlTemplate is unchanged.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return new Windows.UI.Xaml.DataTemplate(() => { return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC10().Build(); }); })));

					// Set backing field
					__DeleteButtonStyleBackingField = style;
					// Marks the style as built.
					_DeleteButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __DeleteButtonStyleBackingField;
			}
		}

		/// <summary>
		/// A button used in input controls
		/// </summary>
		public static Windows.UI.Xaml.Style InputButtonStyle
		{
			// The parent of RevealButtonStyle and DeleteButtonStyle; changes to its setters also
			// reach both of them unless they override the same property.
			get
			{
				// Built on first read, whether that read is direct or comes from one of the
				// derived styles.
				if (!_InputButtonStyleInitialized)
				{
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button));

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Center));
					// Centers the content both ways inside the button.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Windows.UI.Xaml.HorizontalAlignment.Center));
					// A minimum of 30 by 30 keeps the button usable when its content is small,
					// while still letting it grow.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.MinHeightProperty, 30.0));
					// The width minimum matches the height minimum.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.MinWidthProperty, 30.0));
					// A transparent background with a Color12Brush foreground, the same pair as
					// ControlButtonStyle.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.BackgroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return TransparentColorBrush; })));
					// The foreground is Color12Brush.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.ForegroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color12Brush; })));
					// Stretch lets the button fill the height of the input control that hosts it.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Stretch));
					// Builds the ControlTemplate from the class with the RDSC11 suffix.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return new Windows.UI.Xaml.Controls.ControlTemplate(() => { return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC11().Build(); }); })));

					// Set backing field
					__InputButtonStyleBackingField = style;
					// Marks the style as built.
					_InputButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __InputButtonStyleBackingField;
			}
		}

		/// <summary>
		/// A button that is at the profile page
		/// </summary>
		public static Windows.UI.Xaml.Style ProfileButtonStyle
		{
			// A full-width row button, 54 high, with a top border line and stretched content.
			get
			{
				// Lazily built on first read, like the other styles.
				if (!_ProfileButtonStyleInitialized)
				{
					// Create style
					var style = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button));

					// Create and add setters
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 54.0));
					// Vertical Stretch, while the Height of 54 still bounds the button.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Stretch));
					// The background, border brush and border thickness follow the same pattern as
					// BottomPageButtonStyle.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.BackgroundProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color12Brush; })));
					// The border brush is Color07Brush, as in BottomPageButtonStyle.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.BorderBrushProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return Color07Brush; })));
					// Reads "OnePixelThicknessTop" again; a missing resource throws when the
					// delegate runs, not when this getter runs.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return (Windows.UI.Xaml.Thickness)Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(Windows.UI.Xaml.Thickness), Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessTop"] ?? throw new System.InvalidOperationException("The resource OnePixelThicknessTop cannot be found")); })));
					// Stretched content lets the template lay out the row across the full width.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Windows.UI.Xaml.HorizontalAlignment.Stretch));
					// Stretched vertically as well, so the content fills the 54-unit height.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Stretch));
					// The two-value Thickness gives 16 of horizontal padding and no vertical
					// padding.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.PaddingProperty, new Windows.UI.Xaml.Thickness(16.0, 0.0)));
					// Builds the ControlTemplate from the class with the RDSC12 suffix.
					style.Setters.Add(new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty, (Windows.UI.Xaml.SetterValueProviderHandler)(() => { return new Windows.UI.Xaml.Controls.ControlTemplate(() => { return new LearnEnglish.__Resources._Button_30fae87e1533da282e25a78cf24d115a_ButtonRDSC12().Build(); }); })));

					// Set backing field
					__ProfileButtonStyleBackingField = style;
					// Marks the style as built; later reads return the cached instance.
					_ProfileButtonStyleInitialized = true;
				}

				// Return the value stored in the backing field
				return __ProfileButtonStyleBackingField;
			}
		}
	}

}
