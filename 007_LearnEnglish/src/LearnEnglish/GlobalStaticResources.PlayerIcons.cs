/*
 * Lazily builds and caches shared XAML styles: a default style for the ImageEx control, an
 * implicit ImageEx style that inherits from it, and a set of icon styles for PathControl. Every
 * property uses the same pattern: the first read checks its own initialized flag, builds the
 * Style, stores it in a backing field, sets the flag, and later reads return that cached instance.
 * Each icon style fixes a width and height, some also set a foreground from a shared color brush,
 * and all install a template whose content comes from a generated resource builder. Reading the
 * implicit ImageEx style builds the default ImageEx style first, because it is used as the base.
 */
using Uno.UI;
using LearnEnglish;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace LearnEnglish
{
    public sealed partial class GlobalStaticResources 
    {
        /// <summary>
        /// Default look for ImageEx: kept out of keyboard tab order, animations off, images scaled
        /// with UniformToFill, the control stretched to fill its container, and its content
        /// centered inside it. The template is supplied through a delegate, so the resource builder
        /// is not created while this Style object is being constructed.
        /// </summary>
        public static Windows.UI.Xaml.Style DefaultImageExStyle
        {
            get
            {
                // Only the first read, or a read after a failed build, takes this branch. Later
                // reads skip it and return the same Style instance, so any change to its Setters
                // is seen by every element that uses it.
                if(!_DefaultImageExStyleInitialized)
                {
                    // The setters are added through a collection initializer right after the Style
                    // is created, so the style is complete before it is stored and before the flag
                    // below is set.
                    __DefaultImageExStyleBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Legacy.Controls.ImageEx))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.IsTabStopProperty, false),
                            new Windows.UI.Xaml.Setter(Umbrella.View.Legacy.Controls.ImageEx.UseAnimationsProperty, false),
                            new Windows.UI.Xaml.Setter(Umbrella.View.Legacy.Controls.ImageEx.DefaultStretchProperty, Windows.UI.Xaml.Media.Stretch.UniformToFill),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Stretch),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, Windows.UI.Xaml.HorizontalAlignment.Stretch),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, Windows.UI.Xaml.VerticalAlignment.Center),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Windows.UI.Xaml.HorizontalAlignment.Center),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._ImageEx_d4375e33e2bded27121ac494bf522498_ImageExRDSC0().Build())))
                        }
                    };

                    // The flag is set only after the backing field holds the finished style. If
                    // building throws, the flag stays false and the next read tries again instead
                    // of returning an unset field.
                    _DefaultImageExStyleInitialized = true;
                }
                return __DefaultImageExStyleBackingField;
            }
        }
        
        /// <summary>
        /// Holds no setters of its own. Every value comes from DefaultImageExStyle through BasedOn,
        /// so edits to the default ImageEx style also change this one.
        /// </summary>
        public static Windows.UI.Xaml.Style __ImplicitStyle_Umbrella_View_Legacy_Controls_ImageEx
        {
            get
            {
                if(!___ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExInitialized)
                {
                    // Reading DefaultImageExStyle here runs that property's lazy initializer if it
                    // has not run yet. The base reference is taken once, when this style is first
                    // built.
                    ____ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Legacy.Controls.ImageEx)){BasedOn = DefaultImageExStyle};

                    // Uses the same build-then-flag order as the other properties, so a failed
                    // build leaves this style unmarked and it is rebuilt on the next read.
                    ___ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExInitialized = true;
                }
            return ____ImplicitStyle_Umbrella_View_Legacy_Controls_ImageExBackingField;
            }
        }

        /// <summary>
        /// Square 18 by 18 play glyph. The "d" suffix makes the boxed setter values doubles, which
        /// matches the double type of FrameworkElement width and height.
        /// </summary>
        public static Windows.UI.Xaml.Style PlayIcon
        {
            get
            {
                if(!_PlayIconInitialized)
                {
                    // Every icon style targets PathControl. Each one differs only in its size, its
                    // optional foreground, and which generated Icons builder its template uses;
                    // this one uses builder 0.
                    __PlayIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 18d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 18d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC0().Build())))
                        }
                    };

                    // Marks the play style as built, so later reads return the cached Style
                    // without rebuilding it.
                    _PlayIconInitialized = true;
                }
                return __PlayIconBackingField;
            }
        }

        /// <summary>
        /// Set to 17 by 17, one unit smaller than the play and pause icons, and drawn by Icons
        /// builder 1.
        /// </summary>
        public static Windows.UI.Xaml.Style ReplayIcon
        {
            get
            {
                if(!_ReplayIconInitialized)
                {
                    // The template delegate creates a new builder object each time the
                    // ControlTemplate factory runs, then calls Build on it. Because of this, each
                    // templated control gets its own visual content and does not share it with
                    // other controls.
                    __ReplayIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 17d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 17d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC1().Build())))
                        }
                    };

                    _ReplayIconInitialized = true;
                }
                return __ReplayIconBackingField;
            }
        }

        /// <summary>
        /// Same 18 by 18 size as PlayIcon, so swapping between the play and pause styles keeps the
        /// layout the same. Drawn by Icons builder 2.
        /// </summary>
        public static Windows.UI.Xaml.Style PauseIcon
        {
            get
            {
                if(!_PauseIconInitialized)
                {
                    __PauseIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 18d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 18d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC2().Build())))
                        }
                    };

                    _PauseIconInitialized = true;
                }
                return __PauseIconBackingField;
            }
        }

        /// <summary>
        /// Set to 30 by 30, larger than the play and pause icons. Uses Icons builder 3 and matches
        /// SkipBackwardIcon in size.
        /// </summary>
        public static Windows.UI.Xaml.Style SkipForwardIcon
        {
            get
            {
                if(!_SkipForwardIconInitialized)
                {
                    __SkipForwardIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 30d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 30d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC3().Build())))
                        }
                    };

                    _SkipForwardIconInitialized = true;
                }
                return __SkipForwardIconBackingField;
            }
        }

        /// <summary>
        /// Same 30 by 30 size as SkipForwardIcon, so the two skip buttons line up. Drawn by Icons
        /// builder 4.
        /// </summary>
        public static Windows.UI.Xaml.Style SkipBackwardIcon
        {
            get
            {
                if(!_SkipBackwardIconInitialized)
                {
                    __SkipBackwardIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 30d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 30d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC4().Build())))
                        }
                    };

                    _SkipBackwardIconInitialized = true;
                }
                return __SkipBackwardIconBackingField;
            }
        }

        /// <summary>
        /// Wider than it is tall, at 12 by 7. RightArrowIcon uses the same two numbers swapped, at
        /// 7 by 12. This style sets a foreground from Color05Brush.
        /// </summary>
        public static Windows.UI.Xaml.Style DownArrowIcon
        {
            get
            {
                if(!_DownArrowIconInitialized)
                {
                    // The foreground setter gets a delegate that returns Color05Brush rather than
                    // the brush itself. Because of this, the brush property is not read while this
                    // Style is being constructed.
                    __DownArrowIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 12d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 7d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.ForegroundProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>Color05Brush)),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC5().Build())))
                        }
                    };

                    _DownArrowIconInitialized = true;
                }
                return __DownArrowIconBackingField;
            }
        }

        /// <summary>
        /// Set to 19 by 19 with no foreground setter, so its foreground comes from the control or
        /// its surroundings rather than from this style. Drawn by Icons builder 6.
        /// </summary>
        public static Windows.UI.Xaml.Style BackArrowIcon
        {
            get
            {
                if(!_BackArrowIconInitialized)
                {
                    __BackArrowIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 19d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 19d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC6().Build())))
                        }
                    };

                    _BackArrowIconInitialized = true;
                }
                return __BackArrowIconBackingField;
            }
        }

        /// <summary>
        /// Set to 19 by 19 with a Color12Brush foreground, the same size and color as
        /// ClosedCaptionEnabledIcon. Only the template differs (builder 7), so switching between
        /// the two styles changes only the drawn shape.
        /// </summary>
        public static Windows.UI.Xaml.Style ClosedCaptionDisabledIcon
        {
            get
            {
                if(!_ClosedCaptionDisabledIconInitialized)
                {
                    __ClosedCaptionDisabledIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 19d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 19d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.ForegroundProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>Color12Brush)),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC7().Build())))
                        }
                    };

                    _ClosedCaptionDisabledIconInitialized = true;
                }
                return __ClosedCaptionDisabledIconBackingField;
            }
        }

        /// <summary>
        /// Mirrors ClosedCaptionDisabledIcon in size and foreground, but draws its shape with Icons
        /// builder 8.
        /// </summary>
        public static Windows.UI.Xaml.Style ClosedCaptionEnabledIcon
        {
            get
            {
                if(!_ClosedCaptionEnabledIconInitialized)
                {
                    // Like the other foreground setters, this wraps Color12Brush in a delegate, so
                    // the brush property is not read when this style is first built.
                    __ClosedCaptionEnabledIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 19d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 19d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.ForegroundProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>Color12Brush)),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC8().Build())))
                        }
                    };

                    _ClosedCaptionEnabledIconInitialized = true;
                }
                return __ClosedCaptionEnabledIconBackingField;
            }
        }

        /// <summary>
        /// Set to 20 by 20 and drawn by Icons builder 9. SmallCloseIcon is the 14 by 14 version,
        /// which uses its own builder rather than scaling this one.
        /// </summary>
        public static Windows.UI.Xaml.Style CloseIcon
        {
            get
            {
                if(!_CloseIconInitialized)
                {
                    __CloseIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 20d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 20d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC9().Build())))
                        }
                    };

                    _CloseIconInitialized = true;
                }
                return __CloseIconBackingField;
            }
        }

        /// <summary>
        /// Set to 14 by 14 with Icons builder 10, and no foreground setter.
        /// </summary>
        public static Windows.UI.Xaml.Style SmallCloseIcon
        {
            get
            {
                if(!_SmallCloseIconInitialized)
                {
                    __SmallCloseIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 14d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 14d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC10().Build())))
                        }
                    };

                    _SmallCloseIconInitialized = true;
                }
                return __SmallCloseIconBackingField;
            }
        }

        /// <summary>
        /// A wide, flat shape of 130 by 10, which is 13 times as wide as it is tall. Drawn by Icons
        /// builder 11.
        /// </summary>
        public static Windows.UI.Xaml.Style ViewingPointSeparatorIcon
        {
            get
            {
                if(!_ViewingPointSeparatorIconInitialized)
                {
                    __ViewingPointSeparatorIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 130d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 10d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC11().Build())))
                        }
                    };

                    _ViewingPointSeparatorIconInitialized = true;
                }
                return __ViewingPointSeparatorIconBackingField;
            }
        }

        /// <summary>
        /// Set to 7 by 12, taller than it is wide, with a foreground from Color01Brush. Drawn by
        /// Icons builder 12.
        /// </summary>
        public static Windows.UI.Xaml.Style RightArrowIcon
        {
            get
            {
                if(!_RightArrowIconInitialized)
                {
                    __RightArrowIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 7d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 12d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.ForegroundProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>Color01Brush)),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC12().Build())))
                        }
                    };

                    _RightArrowIconInitialized = true;
                }
                return __RightArrowIconBackingField;
            }
        }

        /// <summary>
        /// Set to 20 by 16 with no foreground setter, and drawn by Icons builder 13.
        /// </summary>
        public static Windows.UI.Xaml.Style QuoteArrowIcon
        {
            get
            {
                if(!_QuoteArrowIconInitialized)
                {
                    __QuoteArrowIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 20d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 16d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC13().Build())))
                        }
                    };

                    _QuoteArrowIconInitialized = true;
                }
                return __QuoteArrowIconBackingField;
            }
        }

        /// <summary>
        /// Set to 25 by 15 with a Color12Brush foreground, the same brush the closed caption icons
        /// use. Drawn by Icons builder 14, the highest builder index in this class.
        /// </summary>
        public static Windows.UI.Xaml.Style SlowdownOnIcon
        {
            get
            {
                if(!_SlowdownOnIconInitialized)
                {
                    // Built only on first read, like the other icon styles. Until something reads
                    // this property, no Style object, setter or template delegate exists for it.
                    __SlowdownOnIconBackingField = new Windows.UI.Xaml.Style(typeof(Umbrella.View.Controls.PathControl))
                    {
                        Setters =
                        {
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.WidthProperty, 25d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.FrameworkElement.HeightProperty, 15d),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.ForegroundProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>Color12Brush)),
                            new Windows.UI.Xaml.Setter(Windows.UI.Xaml.Controls.Control.TemplateProperty,  new Windows.UI.Xaml.SetterValueProviderHandler(()=>new Windows.UI.Xaml.Controls.ControlTemplate(()=>new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC14().Build())))
                        }
                    };

                    _SlowdownOnIconInitialized = true;
                }
                return __SlowdownOnIconBackingField;
            }
        }
    }
}
