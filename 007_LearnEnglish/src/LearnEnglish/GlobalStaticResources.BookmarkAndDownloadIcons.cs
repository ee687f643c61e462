/*
 * Builds the icon styles for PathControl as static properties of GlobalStaticResources, creating
 * each one on its first read and caching it in a static backing field for every later read. Every
 * getter follows the same path: it checks its own initialized flag, creates a Style that targets
 * PathControl, adds fixed Width and Height setters, and sometimes adds a Foreground setter that
 * reads a shared brush member. Most getters also add a Template setter whose ControlTemplate
 * builds a fresh instance of a numbered icon class under __Resources. LessonBookmarkedIcon and
 * LessonDownloadedIcon instead set BasedOn to another style here, so reading either one first
 * builds and caches the style it extends.
 */
using Windows.UI.Xaml;
#pragma warning disable 1591

namespace LearnEnglish
{
	public sealed partial class GlobalStaticResources
	{
		/// <summary>
		/// Cache for SlowdownOffIcon; it holds null until the getter below has run to completion
		/// once.
		/// </summary>
		static global::Windows.UI.Xaml.Style __SlowdownOffIconBackingField;
		/// <summary>
		/// Icon style sized 25 by 15, with its Foreground taken from Color12Brush and its content
		/// drawn by the builder class ending in IconsRDSC15.
		/// </summary>
		public static global::Windows.UI.Xaml.Style SlowdownOffIcon
		{
			get
			{
				// The separate flag decides whether to build, not a null test on the field. The
				// flag is raised only after the field is assigned, so once it reads true the field
				// already holds the finished style.
				if(!_SlowdownOffIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 25.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 15.0d));
					// Foreground is supplied as a handler that returns Color12Brush rather than as
					// the brush itself. The brush member is therefore read when the setter's value
					// is asked for, not while this getter builds the style.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return LearnEnglish.GlobalStaticResources.Color12Brush;
					})));
					// The template is supplied through a handler too, so no ControlTemplate exists
					// until a styled control asks for its Template value.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						// The ControlTemplate receives a factory instead of a ready element tree.
						// Each time the template is applied, the factory creates a new builder
						// object and calls Build, so each control using this style gets its own
						// content rather than a single tree shared between controls.
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC15().Build();
						});
					})));
					// The field is assigned before the flag is raised. If any step above throws,
					// the flag stays false and the next read starts again from a new Style object.
					__SlowdownOffIconBackingField = style;
					_SlowdownOffIconInitialized = true;
				}

				return __SlowdownOffIconBackingField;
			}
		}

		/// <summary>
		/// Cache for ShowPasswordIcon, filled on the getter's first complete run.
		/// </summary>
		static global::Windows.UI.Xaml.Style __ShowPasswordIconBackingField;
		/// <summary>
		/// Icon style sized 15 by 15, with content from the builder class ending in IconsRDSC16. It
		/// has no Foreground setter, so the control's Foreground is left to its own value or its
		/// other sources.
		/// </summary>
		public static global::Windows.UI.Xaml.Style ShowPasswordIcon
		{
			get
			{
				// Same build-once check as the other icons; a true flag means the backing field
				// has already been assigned.
				if(!_ShowPasswordIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 15.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 15.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC16().Build();
						});
					})));
					__ShowPasswordIconBackingField = style;
					_ShowPasswordIconInitialized = true;
				}

				return __ShowPasswordIconBackingField;
			}
		}

		/// <summary>
		/// Cache for BookmarkIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __BookmarkIconBackingField;
		/// <summary>
		/// Square 19 by 19 icon style, with content from the builder class ending in IconsRDSC17
		/// and no Foreground setter.
		/// </summary>
		public static global::Windows.UI.Xaml.Style BookmarkIcon
		{
			get
			{
				if(!_BookmarkIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 19.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 19.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC17().Build();
						});
					})));
					__BookmarkIconBackingField = style;
					_BookmarkIconInitialized = true;
				}

				return __BookmarkIconBackingField;
			}
		}

		/// <summary>
		/// Cache for BookmarkedIcon, which LessonBookmarkedIcon also reads as its base style.
		/// </summary>
		static global::Windows.UI.Xaml.Style __BookmarkedIconBackingField;
		/// <summary>
		/// Square 14 by 14 icon style with content from the builder class ending in IconsRDSC18.
		/// Its Template setter also reaches every control styled with LessonBookmarkedIcon, so a
		/// change here shows up in both styles.
		/// </summary>
		public static global::Windows.UI.Xaml.Style BookmarkedIcon
		{
			get
			{
				if(!_BookmarkedIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 14.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 14.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC18().Build();
						});
					})));
					__BookmarkedIconBackingField = style;
					_BookmarkedIconInitialized = true;
				}

				return __BookmarkedIconBackingField;
			}
		}

		/// <summary>
		/// Cache for LessonBookmarkedIcon; it holds a style with only two setters of its own.
		/// </summary>
		static global::Windows.UI.Xaml.Style __LessonBookmarkedIconBackingField;
		/// <summary>
		/// Extends BookmarkedIcon and changes only its size. Its setters take precedence over the
		/// base style for the same property, so Width and Height become 19 by 19 instead of 14 by
		/// 14, while the IconsRDSC18 template still comes from the base.
		/// </summary>
		public static global::Windows.UI.Xaml.Style LessonBookmarkedIcon
		{
			get
			{
				if(!_LessonBookmarkedIconInitialized)
				{
					// Reading GlobalStaticResources.BookmarkedIcon here runs that getter, so the
					// base style is built and cached first if no one has read it yet. The BasedOn
					// link therefore always points at the cached base object.
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl)){BasedOn = GlobalStaticResources.BookmarkedIcon};
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 19.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 19.0d));
					__LessonBookmarkedIconBackingField = style;
					_LessonBookmarkedIconInitialized = true;
				}

				return __LessonBookmarkedIconBackingField;
			}
		}

		/// <summary>
		/// Cache for BookmarkedItemIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __BookmarkedItemIconBackingField;
		/// <summary>
		/// Square 15 by 15 icon style with content from the builder class ending in IconsRDSC19 and
		/// no Foreground setter.
		/// </summary>
		public static global::Windows.UI.Xaml.Style BookmarkedItemIcon
		{
			get
			{
				if(!_BookmarkedItemIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 15.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 15.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC19().Build();
						});
					})));
					__BookmarkedItemIconBackingField = style;
					_BookmarkedItemIconInitialized = true;
				}

				return __BookmarkedItemIconBackingField;
			}
		}

		/// <summary>
		/// Cache for BookmarkListEmptyIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __BookmarkListEmptyIconBackingField;
		/// <summary>
		/// Large icon style sized 103 by 90, with its Foreground read from Color02Brush and its
		/// content from the builder class ending in IconsRDSC20.
		/// </summary>
		public static global::Windows.UI.Xaml.Style BookmarkListEmptyIcon
		{
			get
			{
				if(!_BookmarkListEmptyIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 103.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 90.0d));
					// As with the other brush setters, Color02Brush is read inside the handler, so
					// that member is only touched once the setter's value is asked for.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return LearnEnglish.GlobalStaticResources.Color02Brush;
					})));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC20().Build();
						});
					})));
					__BookmarkListEmptyIconBackingField = style;
					_BookmarkListEmptyIconInitialized = true;
				}

				return __BookmarkListEmptyIconBackingField;
			}
		}

		/// <summary>
		/// Cache for DownloadIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __DownloadIconBackingField;
		/// <summary>
		/// Square 19 by 19 icon style, with content from the builder class ending in IconsRDSC21.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DownloadIcon
		{
			get
			{
				if(!_DownloadIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 19.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 19.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC21().Build();
						});
					})));
					__DownloadIconBackingField = style;
					_DownloadIconInitialized = true;
				}

				return __DownloadIconBackingField;
			}
		}

		/// <summary>
		/// Cache for DownloadedIcon, which LessonDownloadedIcon also reads as its base style.
		/// </summary>
		static global::Windows.UI.Xaml.Style __DownloadedIconBackingField;
		/// <summary>
		/// Square 14 by 14 icon style with content from the builder class ending in IconsRDSC22.
		/// Its template is inherited by LessonDownloadedIcon, so edits here affect both styles.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DownloadedIcon
		{
			get
			{
				if(!_DownloadedIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 14.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 14.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC22().Build();
						});
					})));
					__DownloadedIconBackingField = style;
					_DownloadedIconInitialized = true;
				}

				return __DownloadedIconBackingField;
			}
		}

		/// <summary>
		/// Cache for LessonDownloadedIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __LessonDownloadedIconBackingField;
		/// <summary>
		/// Works like LessonBookmarkedIcon, but extends DownloadedIcon. It keeps the base style's
		/// IconsRDSC22 template and replaces the 14 by 14 size with 19 by 19.
		/// </summary>
		public static global::Windows.UI.Xaml.Style LessonDownloadedIcon
		{
			get
			{
				if(!_LessonDownloadedIconInitialized)
				{
					// Reading DownloadedIcon here builds that style first if needed, so BasedOn
					// never receives a style that is still unset in its cache.
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl)){BasedOn = GlobalStaticResources.DownloadedIcon};
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 19.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 19.0d));
					__LessonDownloadedIconBackingField = style;
					_LessonDownloadedIconInitialized = true;
				}

				return __LessonDownloadedIconBackingField;
			}
		}

		/// <summary>
		/// Cache for DownloadedItemIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __DownloadedItemIconBackingField;
		/// <summary>
		/// Square 15 by 15 icon style with content from the builder class ending in IconsRDSC23 and
		/// no Foreground setter.
		/// </summary>
		public static global::Windows.UI.Xaml.Style DownloadedItemIcon
		{
			get
			{
				if(!_DownloadedItemIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 15.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 15.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC23().Build();
						});
					})));
					__DownloadedItemIconBackingField = style;
					_DownloadedItemIconInitialized = true;
				}

				return __DownloadedItemIconBackingField;
			}
		}

		/// <summary>
		/// Cache for DownloadListEmptyIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __DownloadListEmptyIconBackingField;
		/// <summary>
		/// Icon style sized 80 by 90, with its Foreground from Color02Brush and its content from
		/// the builder class ending in IconsRDSC24. It shares its height and brush with
		/// BookmarkListEmptyIcon but is 23 units narrower (103 minus 80).
		/// </summary>
		public static global::Windows.UI.Xaml.Style DownloadListEmptyIcon
		{
			get
			{
				if(!_DownloadListEmptyIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 80.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 90.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return LearnEnglish.GlobalStaticResources.Color02Brush;
					})));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC24().Build();
						});
					})));
					__DownloadListEmptyIconBackingField = style;
					_DownloadListEmptyIconInitialized = true;
				}

				return __DownloadListEmptyIconBackingField;
			}
		}

		/// <summary>
		/// Cache for OfflineIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __OfflineIconBackingField;
		/// <summary>
		/// The widest style here at 121 by 90, with content from the builder class ending in
		/// IconsRDSC25. It has no Foreground setter, so unlike the two list-empty icons it does not
		/// pick up Color02Brush.
		/// </summary>
		public static global::Windows.UI.Xaml.Style OfflineIcon
		{
			get
			{
				if(!_OfflineIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 121.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 90.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC25().Build();
						});
					})));
					__OfflineIconBackingField = style;
					_OfflineIconInitialized = true;
				}

				return __OfflineIconBackingField;
			}
		}

		/// <summary>
		/// Cache for LoadingIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __LoadingIconBackingField;
		/// <summary>
		/// Icon style sized 78 by 90, with content from the builder class ending in IconsRDSC26.
		/// Width and height differ, so the content's proportions are decided by PathControl and the
		/// built content, not by this style.
		/// </summary>
		public static global::Windows.UI.Xaml.Style LoadingIcon
		{
			get
			{
				if(!_LoadingIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 78.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 90.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC26().Build();
						});
					})));
					__LoadingIconBackingField = style;
					_LoadingIconInitialized = true;
				}

				return __LoadingIconBackingField;
			}
		}

		/// <summary>
		/// Cache for EmptyStateIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __EmptyStateIconBackingField;
		/// <summary>
		/// Square 90 by 90 icon style, with content from the builder class ending in IconsRDSC27
		/// and no Foreground setter.
		/// </summary>
		public static global::Windows.UI.Xaml.Style EmptyStateIcon
		{
			get
			{
				if(!_EmptyStateIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 90.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 90.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC27().Build();
						});
					})));
					__EmptyStateIconBackingField = style;
					_EmptyStateIconInitialized = true;
				}

				return __EmptyStateIconBackingField;
			}
		}

		/// <summary>
		/// Cache for ErrorIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __ErrorIconBackingField;
		/// <summary>
		/// Square 80 by 80 icon style, with content from the builder class ending in IconsRDSC28.
		/// </summary>
		public static global::Windows.UI.Xaml.Style ErrorIcon
		{
			get
			{
				if(!_ErrorIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 80.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 80.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC28().Build();
						});
					})));
					__ErrorIconBackingField = style;
					_ErrorIconInitialized = true;
				}

				return __ErrorIconBackingField;
			}
		}

		/// <summary>
		/// Cache for FeedbackBackgroundIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __FeedbackBackgroundIconBackingField;
		/// <summary>
		/// Square 15 by 15 icon style, with content from the builder class ending in IconsRDSC29
		/// and no Foreground setter.
		/// </summary>
		public static global::Windows.UI.Xaml.Style FeedbackBackgroundIcon
		{
			get
			{
				if(!_FeedbackBackgroundIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 15.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 15.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC29().Build();
						});
					})));
					__FeedbackBackgroundIconBackingField = style;
					_FeedbackBackgroundIconInitialized = true;
				}

				return __FeedbackBackgroundIconBackingField;
			}
		}

		/// <summary>
		/// Cache for ClearFieldsIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __ClearFieldsIconBackingField;
		/// <summary>
		/// Square 15 by 15 icon style, with content from the builder class ending in IconsRDSC30.
		/// </summary>
		public static global::Windows.UI.Xaml.Style ClearFieldsIcon
		{
			get
			{
				if(!_ClearFieldsIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 15.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 15.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC30().Build();
						});
					})));
					__ClearFieldsIconBackingField = style;
					_ClearFieldsIconInitialized = true;
				}

				return __ClearFieldsIconBackingField;
			}
		}

		/// <summary>
		/// Cache for SettingsIcon.
		/// </summary>
		static global::Windows.UI.Xaml.Style __SettingsIconBackingField;
		/// <summary>
		/// Icon style sized 22 by 20, with its Foreground from Color01Brush and its content from
		/// the builder class ending in IconsRDSC31.
		/// </summary>
		public static global::Windows.UI.Xaml.Style SettingsIcon
		{
			get
			{
				if(!_SettingsIconInitialized)
				{
					var style = new global::Windows.UI.Xaml.Style(typeof(global::Umbrella.View.Controls.PathControl));
					// Here the Foreground setter is added before the size setters, unlike the
					// other styles. Each setter targets a different property, so this order does
					// not change the values a control ends up with.
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return LearnEnglish.GlobalStaticResources.Color01Brush;
					})));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, 22.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.FrameworkElement.HeightProperty, 20.0d));
					style.Setters.Add(new global::Windows.UI.Xaml.Setter(global::Windows.UI.Xaml.Controls.Control.TemplateProperty, new global::Windows.UI.Xaml.SetterValueProviderHandler(() => 
					{
						return new global::Windows.UI.Xaml.Controls.ControlTemplate(() =>
						{
							return new LearnEnglish.__Resources._Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC31().Build();
						});
					})));
					// As in every getter, the style is stored before the flag is raised, so a
					// failure while adding setters leaves the property ready to be rebuilt on the
					// next read.
					__SettingsIconBackingField = style;
					_SettingsIconInitialized = true;
				}

				return __SettingsIconBackingField;
			}
		}
	}
}
