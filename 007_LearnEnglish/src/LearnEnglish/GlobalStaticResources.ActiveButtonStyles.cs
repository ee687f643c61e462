/*
 * Builds four button styles for the ActiveButton control and exposes each as a static property of
 * the shared resource class. Each getter creates its Style on first access, stores it in a backing
 * field, sets an initialized flag, and returns that same instance on every later access. Brushes
 * and the border thickness are supplied through provider delegates, and the template setters
 * create a new ControlTemplate whose factory builds the button's view tree.
 * SurveyActiveButtonStyle is based on SubmitActiveButtonStyle, so reading the survey style also
 * initializes the submit style first.
 */
namespace LearnEnglish
{
	public sealed partial class GlobalStaticResources 
	{
		/// <summary>
		/// Login style: transparent background, Color05Brush for border and text, border width from
		/// the OnePixelThickness application resource, height 46, bold 12-point text centered
		/// inside a horizontally stretched, vertically centered button with system focus visuals,
		/// and a template from the RDSC0 builder.
		/// </summary>
		public static global::Windows.UI.Xaml.Style LoginActiveButtonStyle
		{
			get
			{
				// Only the first access builds the style; later accesses skip straight to
				// returning the cached instance from the backing field.
				if(!_LoginActiveButtonStyleInitialized)
				{
					// The target type is ActiveButton, so this style can only be applied to
					// ActiveButton instances or types derived from it.
					global::Windows.UI.Xaml.Style instance = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.ActiveButton));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// The brush is handed over through a provider delegate rather than as a
						// fixed value, so TransparentColorBrush is read when the setter's value is
						// requested, not while this style is being built.
						return TransparentColorBrush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						return Color05Brush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						return Color05Brush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// The resource lookup is null-checked before conversion, because the cast
						// to object binds tighter than the null-coalescing operator. A null result
						// throws InvalidOperationException naming OnePixelThickness, and a
						// non-null value is converted to a Thickness and boxed for the setter.
						return (object)((global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), (object)global::Windows.UI.Xaml.Application.Current.Resources[(object)"OnePixelThickness"] ?? throw new global::System.InvalidOperationException("The resource OnePixelThickness cannot be found")));
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, (object)global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, (object)global::Windows.UI.Xaml.VerticalAlignment.Center));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, (object)46.0));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontWeightProperty, (object)global::Windows.UI.Text.FontWeights.Bold));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontSizeProperty, (object)(double)12.0));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, (object)global::Windows.UI.Xaml.HorizontalAlignment.Center));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, (object)global::Windows.UI.Xaml.VerticalAlignment.Center));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.UseSystemFocusVisualsProperty, (object)true));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// Each call to this provider returns a new ControlTemplate, and its
						// factory constructs a fresh RDSC0 builder and calls Build on every use.
						// As a result, no Android view is shared between buttons that use this
						// template.
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_ActiveButtonRDSC0().Build()));
					}
					)));
					// The backing field is assigned before the flag is raised, so whenever the
					// flag reads true the field already holds a fully populated style.
					__LoginActiveButtonStyleBackingField = instance;
					_LoginActiveButtonStyleInitialized = true;
				}
				// Returns the same Style object on every call once it has been created, so all
				// buttons using LoginActiveButtonStyle share one instance.
				return __LoginActiveButtonStyleBackingField;
			}
		}
		
		/// <summary>
		/// Submit style: SecondaryColor06Brush for background and border, Color12Brush text, zero
		/// border width, height 46, bold 13-point centered text, stretched and vertically centered,
		/// with system focus visuals and a template from the RDSC1 builder. These setters are also
		/// the base layer for SurveyActiveButtonStyle.
		/// </summary>
		public static global::Windows.UI.Xaml.Style SubmitActiveButtonStyle
		{
			get
			{
				// Only the first access builds the style. Reading SurveyActiveButtonStyle for the
				// first time also triggers this getter through its BasedOn assignment.
				if(!_SubmitActiveButtonStyleInitialized)
				{
					global::Windows.UI.Xaml.Style instance = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.ActiveButton));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// The same SecondaryColor06Brush is returned for both background and
						// border, so with a zero-width border the button appears as a single solid
						// fill.
						return SecondaryColor06Brush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						return SecondaryColor06Brush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// Text uses Color12Brush, which contrasts with the SecondaryColor06Brush
						// fill set above.
						return Color12Brush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new global::Windows.UI.Xaml.Thickness(0.0)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, (object)global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, (object)global::Windows.UI.Xaml.VerticalAlignment.Center));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, (object)46.0));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontWeightProperty, (object)global::Windows.UI.Text.FontWeights.Bold));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontSizeProperty, (object)(double)13.0));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, (object)global::Windows.UI.Xaml.HorizontalAlignment.Center));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, (object)global::Windows.UI.Xaml.VerticalAlignment.Center));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.UseSystemFocusVisualsProperty, (object)true));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// Each provider call creates a new template whose factory builds a fresh
						// view from the RDSC1 builder, so the survey and login buttons never reuse
						// this tree.
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_ActiveButtonRDSC1().Build()));
					}
					)));
					// The instance is stored before the flag is set, in the same order as in the
					// other getters.
					__SubmitActiveButtonStyleBackingField = instance;
					_SubmitActiveButtonStyleInitialized = true;
				}
				return __SubmitActiveButtonStyleBackingField;
			}
		}
		
		/// <summary>
		/// Survey style: starts from every setter in SubmitActiveButtonStyle and replaces
		/// background with Color12Brush, border with Color07Brush, text with Color01Brush and
		/// border width with 1. It also uses Medium 15-point text and a template from the RDSC2
		/// builder. Height 46 is set again here, with the same value as the base.
		/// </summary>
		public static global::Windows.UI.Xaml.Style SurveyActiveButtonStyle
		{
			get
			{
				if(!_SurveyActiveButtonStyleInitialized)
				{
					// Assigning BasedOn reads SubmitActiveButtonStyle, which builds and caches the
					// submit style if it is not already built. The stretch and center alignments
					// and the system focus visuals come only from that base, because this style
					// does not set them itself.
					global::Windows.UI.Xaml.Style instance = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.ActiveButton)){BasedOn = SubmitActiveButtonStyle};
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// This setter overrides the base style's SecondaryColor06Brush background.
						// Properties set here win over the base style, and properties left unset
						// fall back to it.
						return Color12Brush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// Replaces the base style's SecondaryColor06Brush border; this border is
						// visible because this style sets the border width to 1 instead of the
						// base style's 0.
						return Color07Brush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// Replaces the base style's Color12Brush text color, which would otherwise
						// match the new Color12Brush background set above and make the label
						// unreadable.
						return Color01Brush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new global::Windows.UI.Xaml.Thickness(1.0)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, (object)46.0));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontWeightProperty, (object)global::Windows.UI.Text.FontWeights.Medium));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontSizeProperty, (object)(double)15.0));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// The template is also overridden, so a survey button builds its view from
						// the RDSC2 builder instead of RDSC1. Each provider call again yields a
						// new template and a new view per use.
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_ActiveButtonRDSC2().Build()));
					}
					)));
					// The backing field is assigned before the flag, so once the flag is true the
					// getter returns a style whose base style is already built.
					__SurveyActiveButtonStyleBackingField = instance;
					_SurveyActiveButtonStyleInitialized = true;
				}
				return __SurveyActiveButtonStyleBackingField;
			}
		}
		
		/// <summary>
		/// Uses the same transparent background, Color05Brush border and text, height, alignments
		/// and bold 12-point text as the login style. It differs by setting the border width and
		/// padding to 0 and by using the RDSC3 builder for its template. Any other behavior for
		/// this button comes from that builder.
		/// </summary>
		public static global::Windows.UI.Xaml.Style NoPressedStateActiveButtonStyle
		{
			get
			{
				// The style is built only on the first read; after that, the cached instance is
				// returned without rebuilding it.
				if(!_NoPressedStateActiveButtonStyleInitialized)
				{
					// This style has no BasedOn, so every value it applies is set directly below
					// and does not depend on the other three styles.
					global::Windows.UI.Xaml.Style instance = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.ActiveButton));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// The background is supplied by a provider delegate, so
						// TransparentColorBrush is read when the value is requested, in the same
						// way as for the login style.
						return TransparentColorBrush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						return Color05Brush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// Text and border share Color05Brush, although with a zero-width border
						// only the text shows that color.
						return Color05Brush;
					}
					)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, new global::Windows.UI.Xaml.Thickness(0.0)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.PaddingProperty, new global::Windows.UI.Xaml.Thickness(0.0)));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, (object)global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, (object)global::Windows.UI.Xaml.VerticalAlignment.Center));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, (object)46.0));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontWeightProperty, (object)global::Windows.UI.Text.FontWeights.Bold));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.FontSizeProperty, (object)(double)12.0));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, (object)global::Windows.UI.Xaml.HorizontalAlignment.Center));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, (object)global::Windows.UI.Xaml.VerticalAlignment.Center));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.UseSystemFocusVisualsProperty, (object)true));
					((global::Windows.UI.Xaml.DependencyObjectCollection<global::Windows.UI.Xaml.SetterBase>)instance.Setters).Add((global::Windows.UI.Xaml.SetterBase)new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
					{
						// Each provider call returns a new template whose factory builds a fresh
						// view from the RDSC3 builder, so each button using this style gets its
						// own view tree.
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(new global::System.Func<global::Android.Views.View>(() => new global::LearnEnglish.__Resources._ActiveButton_6498d883c3b6fd59285f5dcbcf35cd7d_ActiveButtonRDSC3().Build()));
					}
					)));
					// The backing field is assigned before the flag is set, which keeps the flag
					// from being true while the field is still unset.
					__NoPressedStateActiveButtonStyleBackingField = instance;
					_NoPressedStateActiveButtonStyleInitialized = true;
				}
				// After the first build, every caller receives the same cached Style instance,
				// shared by all buttons that use NoPressedStateActiveButtonStyle.
				return __NoPressedStateActiveButtonStyleBackingField;
			}
		}
	}
}
