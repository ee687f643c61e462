/*
 * Supplies shared XAML styles as static properties, each built on first read. Fourteen of them
 * give a PathControl a fixed Width and Height, a foreground brush and a vector template. The last
 * one makes a GridViewItem and its content stretch. Every getter follows the same steps: if its
 * initialized flag is false, it builds a Style, stores it in a static backing field, sets the
 * flag, and returns the field. After that first read, the getter returns the same Style object.
 * Brushes and templates are passed as provider delegates, so building a Style reads no brush and
 * builds no visual tree.
 */
using Windows.UI.Xaml.Media;

namespace LearnEnglish
{
    public sealed partial class GlobalStaticResources
    {
        /// <summary>
        /// Style for a 22 by 20 PathControl drawn with Color01Brush. Every control given this style
        /// shares one Style object, because only the first read builds it.
        /// </summary>
        public static global::Windows.UI.Xaml.Style HelpIcon
        {
            get
            {
                // A boolean flag, not a null test on the backing field, decides whether to build.
                // The flag is set only after the field is assigned, so a true flag means the field
                // holds the finished Style.
                if(!_HelpIconInitialized)
                {
                    // The style is bound to PathControl through its TargetType. The setters below
                    // all target properties that PathControl gets from Control and
                    // FrameworkElement.
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    // Foreground is given through a SetterValueProviderHandler, not a fixed brush.
                    // The lambda is not run here. It runs when the setter's value is requested, so
                    // Color01Brush is read at that point, and whatever brush the property returns
                    // then is the one used.
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color01Brush;
                    })));
                    // Width 22 and Height 20 are device-independent units. As usual in XAML, a
                    // Width or Height set locally on the element takes precedence over these style
                    // setters.
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 22d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 20d));
                    // The Template setter also uses a provider, so the ControlTemplate object is
                    // only created when this setter's value is requested.
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        // The ControlTemplate wraps a factory, not a prebuilt tree. Each call of
                        // the factory creates a new IconsRDSC32 builder and returns the result of
                        // its Build, so the tree from one call is never handed out again by
                        // another call.
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC32().Build();
                        });
                    })));
                    // The field is assigned first and the flag second. This keeps the rule that
                    // the flag is true only when the field already holds the Style.
                    __HelpIconBackingField = s;
                    _HelpIconInitialized = true;
                }
                // On every read after the first, this return is the only work the getter does.
                return __HelpIconBackingField;
            }
        }
        /// <summary>
        /// Same build-once pattern as HelpIcon, with the same 22-unit width and Color01Brush. Its
        /// height is 17 instead of 20, and its shape comes from the IconsRDSC33 builder.
        /// </summary>
        public static global::Windows.UI.Xaml.Style FeedbackIcon
        {
            get
            {
                // This flag has its own backing field, separate from HelpIcon's flag, so each
                // style is built independently on its own first read.
                if(!_FeedbackIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color01Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 22d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 17d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            // The IconsRDSC33 builder is the only thing that makes this shape
                            // differ from the other icons; size and colour come from the setters
                            // above.
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC33().Build();
                        });
                    })));
                    __FeedbackIconBackingField = s;
                    _FeedbackIconInitialized = true;
                }
                return __FeedbackIconBackingField;
            }
        }
        /// <summary>
        /// Matches HelpIcon in size (22 by 20) and brush (Color01Brush). Only the builder differs,
        /// IconsRDSC34, so the two icons differ only in the path they draw.
        /// </summary>
        public static global::Windows.UI.Xaml.Style LogoutIcon
        {
            get
            {
                if(!_LogoutIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color01Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 22d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 20d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC34().Build();
                        });
                    })));
                    __LogoutIconBackingField = s;
                    _LogoutIconInitialized = true;
                }
                return __LogoutIconBackingField;
            }
        }
        /// <summary>
        /// A narrow 3 by 12 box drawn with Color01Brush. Here the Width and Height setters are
        /// added before Foreground, which is only the order of the Setters collection.
        /// </summary>
        public static global::Windows.UI.Xaml.Style DottedMenuIcon
        {
            get
            {
                if(!_DottedMenuIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 3d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 12d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color01Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            // IconsRDSC35 supplies the shape. Its drawing has to fit the 3 by 12
                            // box set above unless the using control overrides Width or Height.
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC35().Build();
                        });
                    })));
                    __DottedMenuIconBackingField = s;
                    _DottedMenuIconInitialized = true;
                }
                return __DottedMenuIconBackingField;
            }
        }
        /// <summary>
        /// A 13 by 10 icon and the only style in this set that reads Color09Brush. To recolour it,
        /// change that brush or this lambda; changing Color01Brush has no effect on it.
        /// </summary>
        public static global::Windows.UI.Xaml.Style CheckmarkIcon
        {
            get
            {
                if(!_CheckmarkIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 13d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 10d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        // Like the other brushes here, Color09Brush is read only when the setter's
                        // value is requested, not while the Style is being built.
                        return Color09Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC36().Build();
                        });
                    })));
                    __CheckmarkIconBackingField = s;
                    _CheckmarkIconInitialized = true;
                }
                return __CheckmarkIconBackingField;
            }
        }
        /// <summary>
        /// A square 7 by 7 icon in Color01Brush, with its path from the IconsRDSC37 builder.
        /// </summary>
        public static global::Windows.UI.Xaml.Style ReorderIcon
        {
            get
            {
                if(!_ReorderIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 7d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 7d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color01Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC37().Build();
                        });
                    })));
                    __ReorderIconBackingField = s;
                    _ReorderIconInitialized = true;
                }
                return __ReorderIconBackingField;
            }
        }
        /// <summary>
        /// One unit wider than ReorderIcon (8 by 7), with the same brush and its own builder,
        /// IconsRDSC38. Switching a control from ReorderIcon to this style widens it from 7 to 8
        /// units and swaps the drawn path.
        /// </summary>
        public static global::Windows.UI.Xaml.Style ReorderValidatedIcon
        {
            get
            {
                if(!_ReorderValidatedIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 8d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 7d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color01Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC38().Build();
                        });
                    })));
                    __ReorderValidatedIconBackingField = s;
                    _ReorderValidatedIconInitialized = true;
                }
                return __ReorderValidatedIconBackingField;
            }
        }
        /// <summary>
        /// A 17 by 8 shape in Color12Brush. Color12Brush is also used by the two arrow styles
        /// further down.
        /// </summary>
        public static global::Windows.UI.Xaml.Style BubbleCornerIcon
        {
            get
            {
                if(!_BubbleCornerIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 17d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 8d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        // Because the brush is read through the provider, BubbleCornerIcon,
                        // PreviousArrowIcon and NextArrowIcon all pick up whatever Color12Brush
                        // returns when their setters are requested.
                        return Color12Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC39().Build();
                        });
                    })));
                    __BubbleCornerIconBackingField = s;
                    _BubbleCornerIconInitialized = true;
                }
                return __BubbleCornerIconBackingField;
            }
        }
        /// <summary>
        /// A 13 by 15 icon in Color01Brush. AudioPauseIcon below keeps the 13-unit width but is 17
        /// tall. Switching one control from play to pause therefore grows it by 2 units in height,
        /// unless the control sets its own Height.
        /// </summary>
        public static global::Windows.UI.Xaml.Style AudioPlayIcon
        {
            get
            {
                if(!_AudioPlayIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 13d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 15d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color01Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            // IconsRDSC40 supplies the play shape. Each factory call builds it
                            // anew, like the other templates in this class.
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC40().Build();
                        });
                    })));
                    __AudioPlayIconBackingField = s;
                    _AudioPlayIconInitialized = true;
                }
                return __AudioPlayIconBackingField;
            }
        }
        /// <summary>
        /// A 13 by 17 icon in Color01Brush, with its template built by IconsRDSC41.
        /// </summary>
        public static global::Windows.UI.Xaml.Style AudioPauseIcon
        {
            get
            {
                if(!_AudioPauseIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 13d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 17d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color01Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            // The builder number follows the same consecutive series as the other
                            // icons, which runs from IconsRDSC32 for HelpIcon to IconsRDSC45 for
                            // ResetIcon.
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC41().Build();
                        });
                    })));
                    __AudioPauseIconBackingField = s;
                    _AudioPauseIconInitialized = true;
                }
                return __AudioPauseIconBackingField;
            }
        }
        /// <summary>
        /// A 23 by 17 icon in Color12Brush. NextArrowIcon matches it in every setter except the
        /// builder: IconsRDSC42 here, IconsRDSC43 there.
        /// </summary>
        public static global::Windows.UI.Xaml.Style PreviousArrowIcon
        {
            get
            {
                if(!_PreviousArrowIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 23d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 17d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color12Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC42().Build();
                        });
                    })));
                    __PreviousArrowIconBackingField = s;
                    _PreviousArrowIconInitialized = true;
                }
                return __PreviousArrowIconBackingField;
            }
        }
        /// <summary>
        /// The same size and brush as PreviousArrowIcon. Only the IconsRDSC43 template differs, so
        /// a pair of these arrows lines up at equal size.
        /// </summary>
        public static global::Windows.UI.Xaml.Style NextArrowIcon
        {
            get
            {
                if(!_NextArrowIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 23d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 17d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color12Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC43().Build();
                        });
                    })));
                    __NextArrowIconBackingField = s;
                    _NextArrowIconInitialized = true;
                }
                return __NextArrowIconBackingField;
            }
        }
        /// <summary>
        /// 22 by 20 in Color01Brush, the same box as HelpIcon, LogoutIcon and ResetIcon, with the
        /// path from IconsRDSC44.
        /// </summary>
        public static global::Windows.UI.Xaml.Style AboutIcon
        {
            get
            {
                if(!_AboutIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 22d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 20d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color01Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC44().Build();
                        });
                    })));
                    __AboutIconBackingField = s;
                    _AboutIconInitialized = true;
                }
                return __AboutIconBackingField;
            }
        }
        /// <summary>
        /// The last PathControl style here: 22 by 20 in Color01Brush, with its path from
        /// IconsRDSC45.
        /// </summary>
        public static global::Windows.UI.Xaml.Style ResetIcon
        {
            get
            {
                if(!_ResetIconInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 22d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 20d));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return Color01Brush;
                    })));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC45().Build();
                        });
                    })));
                    __ResetIconBackingField = s;
                    _ResetIconInitialized = true;
                }
                return __ResetIconBackingField;
            }
        }
        /// <summary>
        /// The only style here that targets GridViewItem. It sets no size and no brush. It
        /// stretches the item and its content along both axes and supplies a template from
        /// GridViewItemRDSC0, and it is cached with the same flag and field pattern as the icon
        /// styles.
        /// </summary>
        public static global::Windows.UI.Xaml.Style DefaultGridViewItemStyle
        {
            get
            {
                if(!_DefaultGridViewItemStyleInitialized)
                {
                    var s = new global::Windows.UI.Xaml.Style(typeof(global::Windows.UI.Xaml.Controls.GridViewItem));
                    // HorizontalAlignment and VerticalAlignment stretch the item within the space
                    // its panel gives it. The two content alignments ask the item to stretch its
                    // content. Whether the content alignments take effect depends on the template
                    // below using them.
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, global::Windows.UI.Xaml.HorizontalAlignment.Stretch));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Stretch));
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, global::Windows.UI.Xaml.VerticalAlignment.Stretch));
                    // As with the icons, this template is a factory. Each call creates a new
                    // GridViewItemRDSC0 builder and returns its Build result, so each call yields
                    // its own element tree.
                    s.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() =>
                    {
                        return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
                        {
                            return new global::LearnEnglish.__Resources._GridViewItem_aa395081e09cbf6b8d00271f85eaa401_GridViewItemRDSC0().Build();
                        });
                    })));
                    // The field is stored before the flag is set, so the GridViewItem style is
                    // built at most once by this getter and then reused.
                    __DefaultGridViewItemStyleBackingField = s;
                    _DefaultGridViewItemStyleInitialized = true;
                }
                return __DefaultGridViewItemStyleBackingField;
            }
        }
    }
}
