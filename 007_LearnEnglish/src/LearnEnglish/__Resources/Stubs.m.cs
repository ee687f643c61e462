/*
 * Builds in code the visual tree for a lesson command bar template and returns its root. The tree
 * is a top bar holding a centred title and a row of bookmark and download buttons, with a close
 * button laid over its left edge, and every live value comes from a binding to the templated
 * parent. Each named element is kept in an ElementNameSubject, so the state setters and storyboard
 * animations built later in Build can point at the same element through that subject. Build first
 * creates the elements and registers them in a NameScope, then adds four visual states in one
 * group, and finally attaches the group and the name scope to the root grid. The states slide the
 * bar by its TranslateTransform Y, fade the title, and swap the close icon between a dark and a
 * light image.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Each instance creates its subjects once, at construction, and fills them in only when Build
	/// runs.
	/// </summary>
	class _LessonCommandBar_93b3a18208f00fc09ab44ff69b347ae6_LessonCommandBarRDSC0
	{
		/// <summary>
		/// Property path that reaches the Y of the TranslateTransform set as PART_MainContainer's
		/// RenderTransform in Build. It resolves only while that RenderTransform is a
		/// TranslateTransform; with any other transform type, the Y animations of the three
		/// animated states lose their target.
		/// </summary>
		private const string TranslateYPropertyPath = "(Windows.UI.Xaml:UIElement.RenderTransform).(Windows.UI.Xaml.Media:TranslateTransform.Y)";
		/// <summary>
		/// The dark image is the initial close icon and is also set by both visible states; the
		/// light image is set only by EmptyLightState.
		/// </summary>
		private const string DarkBackButtonSource = "ms-appx:///Assets/back_button_dark.png";
		private const string LightBackButtonSource = "ms-appx:///Assets/back_button_light.png";

		/// <summary>
		/// Shared length of every eased state animation; only the bar slide in
		/// VisibleWithTitleState uses TimeSpan.Zero instead.
		/// </summary>
		private static readonly TimeSpan StateTransitionDuration = TimeSpan.FromMilliseconds(300);

		/// <summary>
		/// Each subject holds the instance for one element name. The typed properties below read
		/// and write through it, and CreateAnimation and CreateCloseButtonIconSetter receive the
		/// subject itself so their target is whatever instance it holds.
		/// </summary>
		Windows.UI.Xaml.Data.ElementNameSubject _PART_TitleSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _PART_BookmarkButtonSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _PART_UnbookmarkButtonSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _PART_DownloadButtonSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _PART_RemoveDownloadButtonSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _PART_CancelDownloadButtonSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _PART_RightButtonsContainerSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _PART_MainContainerSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _PART_CloseButtonIconSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _PART_CloseButtonSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _EmptyDarkStateSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _EmptyLightStateSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _VisibleNoTitleStateSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _VisibleWithTitleStateSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		Windows.UI.Xaml.Data.ElementNameSubject _CommandBarStatesSubject = new Windows.UI.Xaml.Data.ElementNameSubject();
		
		/// <summary>
		/// Typed view over the subject: the getter casts ElementInstance to the element type, so
		/// storing a different type in the subject makes the getter throw. The same pattern repeats
		/// for every property below.
		/// </summary>
		global::Windows.UI.Xaml.Controls.TextBlock PART_Title
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.TextBlock)_PART_TitleSubject.ElementInstance;
			}
			set
			{
				_PART_TitleSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.Controls.Button PART_BookmarkButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_BookmarkButtonSubject.ElementInstance;
			}
			set
			{
				_PART_BookmarkButtonSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.Controls.Button PART_UnbookmarkButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_UnbookmarkButtonSubject.ElementInstance;
			}
			set
			{
				_PART_UnbookmarkButtonSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.Controls.Button PART_DownloadButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_DownloadButtonSubject.ElementInstance;
			}
			set
			{
				_PART_DownloadButtonSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.Controls.Button PART_RemoveDownloadButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_RemoveDownloadButtonSubject.ElementInstance;
			}
			set
			{
				_PART_RemoveDownloadButtonSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.Controls.Button PART_CancelDownloadButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_CancelDownloadButtonSubject.ElementInstance;
			}
			set
			{
				_PART_CancelDownloadButtonSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.Controls.StackPanel PART_RightButtonsContainer
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.StackPanel)_PART_RightButtonsContainerSubject.ElementInstance;
			}
			set
			{
				_PART_RightButtonsContainerSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.Controls.Grid PART_MainContainer
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_MainContainerSubject.ElementInstance;
			}
			set
			{
				_PART_MainContainerSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.Controls.Image PART_CloseButtonIcon
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Image)_PART_CloseButtonIconSubject.ElementInstance;
			}
			set
			{
				_PART_CloseButtonIconSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.Controls.Button PART_CloseButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_CloseButtonSubject.ElementInstance;
			}
			set
			{
				_PART_CloseButtonSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// Visual states and their group are stored through subjects as well, although no setter or
		/// animation in this class targets them.
		/// </summary>
		global::Windows.UI.Xaml.VisualState EmptyDarkState
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_EmptyDarkStateSubject.ElementInstance;
			}
			set
			{
				_EmptyDarkStateSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.VisualState EmptyLightState
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_EmptyLightStateSubject.ElementInstance;
			}
			set
			{
				_EmptyLightStateSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.VisualState VisibleNoTitleState
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_VisibleNoTitleStateSubject.ElementInstance;
			}
			set
			{
				_VisibleNoTitleStateSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.VisualState VisibleWithTitleState
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_VisibleWithTitleStateSubject.ElementInstance;
			}
			set
			{
				_VisibleWithTitleStateSubject.ElementInstance = value;
			}
		}
		global::Windows.UI.Xaml.VisualStateGroup CommandBarStates
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualStateGroup)_CommandBarStatesSubject.ElementInstance;
			}
			set
			{
				_CommandBarStatesSubject.ElementInstance = value;
			}
		}
		
		/// <summary>
		/// Children are created before their containers because they are passed directly into the
		/// containers' Children initializers. The states come last, after every animated element
		/// has been created and assigned to its subject.
		/// </summary>
		public Android.Views.View Build()
		{
			// Collects every element name; it is attached to the root only at the end, so
			// storyboard target names and other name lookups resolve inside this tree.
			var nameScope = new global::Windows.UI.Xaml.NameScope();

			// The title starts at Opacity 0 and only VisibleWithTitleState fades it to 1. The
			// 100-unit side margins keep the text clear of the close button and the right button
			// row, which share the same grid cell.
			PART_Title = new global::Windows.UI.Xaml.Controls.TextBlock()
			{
				Style = global::LearnEnglish.GlobalStaticResources.Typo10,
				Name = "PART_Title",
				MaxLines = 2,
				Opacity = 0.0,
				VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
				HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
				TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center,
				Margin = new global::Windows.UI.Xaml.Thickness(100.0,6.0,100.0,6.0),
			};
			nameScope.RegisterName("PART_Title", PART_Title);
			// Text follows the templated parent's Title with no converter.
			PART_Title.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, CreateTemplatedParentBinding("Title"));

			PART_BookmarkButton = new global::Windows.UI.Xaml.Controls.Button()
			{
				Style = global::LearnEnglish.GlobalStaticResources.HiddenButtonStyle,
				Name = "PART_BookmarkButton",
				Content = new global::Windows.UI.Xaml.Controls.Grid()
				{
					Children =
					{
						new global::Umbrella.View.Controls.PathControl()
						{
							Style = global::LearnEnglish.GlobalStaticResources.BookmarkIcon,
							Width = 20.0,
							Height = 20.0,
						},
					},
				},
			};
			nameScope.RegisterName("PART_BookmarkButton", PART_BookmarkButton);
			// Bookmark and unbookmark buttons read the same IsBookmarked value, one through
			// TrueToCollapsed and the other through TrueToVisible. Both commands pass through
			// ActiveCommandToCommand before reaching ButtonBase.Command.
			PART_BookmarkButton.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, CreateTemplatedParentBinding("IsBookmarked", (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToCollapsed));
			PART_BookmarkButton.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, CreateTemplatedParentBinding("BookmarkCommand", (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.ActiveCommandToCommand));

			PART_UnbookmarkButton = new global::Windows.UI.Xaml.Controls.Button()
			{
				Style = global::LearnEnglish.GlobalStaticResources.HiddenButtonStyle,
				Name = "PART_UnbookmarkButton",
				Content = new global::Windows.UI.Xaml.Controls.Grid()
				{
					Children =
					{
						new global::Umbrella.View.Controls.PathControl()
						{
							Style = global::LearnEnglish.GlobalStaticResources.LessonBookmarkedIcon,
							Width = 20.0,
							Height = 20.0,
						},
					},
				},
			};
			nameScope.RegisterName("PART_UnbookmarkButton", PART_UnbookmarkButton);
			PART_UnbookmarkButton.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, CreateTemplatedParentBinding("IsBookmarked", (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToVisible));
			PART_UnbookmarkButton.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, CreateTemplatedParentBinding("UnbookmarkCommand", (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.ActiveCommandToCommand));

			// Download, remove and cancel buttons are each made visible by their own flag:
			// IsDownloadable, IsDownloaded and IsDownloading. How many show at once depends only
			// on those three parent values.
			PART_DownloadButton = new global::Windows.UI.Xaml.Controls.Button()
			{
				Style = global::LearnEnglish.GlobalStaticResources.HiddenButtonStyle,
				Name = "PART_DownloadButton",
				Margin = new global::Windows.UI.Xaml.Thickness(0.0,0.0,5.0,0.0),
				Content = new global::Umbrella.View.Controls.PathControl()
				{
					Style = global::LearnEnglish.GlobalStaticResources.DownloadIcon,
					Width = 20.0,
					Height = 20.0,
				},
			};
			nameScope.RegisterName("PART_DownloadButton", PART_DownloadButton);
			PART_DownloadButton.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, CreateTemplatedParentBinding("DownloadCommand", (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.ActiveCommandToCommand));
			PART_DownloadButton.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, CreateTemplatedParentBinding("IsDownloadable", (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToVisible));

			PART_RemoveDownloadButton = new global::Windows.UI.Xaml.Controls.Button()
			{
				Style = global::LearnEnglish.GlobalStaticResources.HiddenButtonStyle,
				Name = "PART_RemoveDownloadButton",
				Margin = new global::Windows.UI.Xaml.Thickness(0.0,0.0,5.0,0.0),
				Content = new global::Umbrella.View.Controls.PathControl()
				{
					Style = global::LearnEnglish.GlobalStaticResources.DownloadedIcon,
					Width = 20.0,
					Height = 20.0,
				},
			};
			nameScope.RegisterName("PART_RemoveDownloadButton", PART_RemoveDownloadButton);
			PART_RemoveDownloadButton.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, CreateTemplatedParentBinding("RemoveDownloadCommand", (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.ActiveCommandToCommand));
			PART_RemoveDownloadButton.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, CreateTemplatedParentBinding("IsDownloaded", (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToVisible));

			// With a range of 0 to 1, DownloadProgress is read as a fraction; for example, 0.25
			// fills a quarter of the ring.
			var downloadProgressBar = new global::LearnEnglish.Views.Controls.RadialProgressBar()
			{
				Style = global::LearnEnglish.GlobalStaticResources.DownloadRadialProgressBarStyle,
				Minimum = 0.0,
				Maximum = 1.0,
				Width = 20.0,
				Height = 20.0,
			};
			downloadProgressBar.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, CreateTemplatedParentBinding("DownloadProgress"));

			// The progress ring is the button's content, so tapping the ring runs the command. The
			// command bound is RemoveDownloadCommand, the same one the remove button uses.
			PART_CancelDownloadButton = new global::Windows.UI.Xaml.Controls.Button()
			{
				Style = global::LearnEnglish.GlobalStaticResources.HiddenButtonStyle,
				Name = "PART_CancelDownloadButton",
				Margin = new global::Windows.UI.Xaml.Thickness(0.0,0.0,5.0,0.0),
				Content = downloadProgressBar,
			};
			nameScope.RegisterName("PART_CancelDownloadButton", PART_CancelDownloadButton);
			PART_CancelDownloadButton.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, CreateTemplatedParentBinding("RemoveDownloadCommand", (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.ActiveCommandToCommand));
			PART_CancelDownloadButton.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, CreateTemplatedParentBinding("IsDownloading", (global::Windows.UI.Xaml.Data.IValueConverter)global::LearnEnglish.GlobalStaticResources.TrueToVisible));

			// Horizontal order follows the Children order, and collapsed buttons take no width, so
			// the visible buttons close up against the right edge.
			PART_RightButtonsContainer = new global::Windows.UI.Xaml.Controls.StackPanel()
			{
				Name = "PART_RightButtonsContainer",
				VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
				HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right,
				Orientation = global::Windows.UI.Xaml.Controls.Orientation.Horizontal,
				Children =
				{
					PART_BookmarkButton,
					PART_UnbookmarkButton,
					PART_DownloadButton,
					PART_RemoveDownloadButton,
					PART_CancelDownloadButton,
				},
			};
			nameScope.RegisterName("PART_RightButtonsContainer", PART_RightButtonsContainer);

			// The TranslateTransform starts the bar 150 units up, the same offset the
			// EmptyLightState animation targets. With MinHeight 78, that pushes at least that much
			// of the bar above the top.
			PART_MainContainer = new global::Windows.UI.Xaml.Controls.Grid()
			{
				Name = "PART_MainContainer",
				MinHeight = 78.0,
				RenderTransform = new global::Windows.UI.Xaml.Media.TranslateTransform()
				{
					X = 0.0,
					Y = -150.0,
				},
				Children =
				{
					PART_Title,
					PART_RightButtonsContainer,
				},
			};
			nameScope.RegisterName("PART_MainContainer", PART_MainContainer);
			// Brushes come from GlobalStaticResources; the two thicknesses that follow are looked
			// up by key in Application.Current.Resources.
			PART_MainContainer.Background = (global::Windows.UI.Xaml.Media.Brush)global::LearnEnglish.GlobalStaticResources.Color04Brush;
			PART_MainContainer.BorderBrush = (global::Windows.UI.Xaml.Media.Brush)global::LearnEnglish.GlobalStaticResources.Color13Brush;
			// A missing resource key throws InvalidOperationException immediately instead of
			// applying a default thickness. The found value goes through
			// XamlBindingHelper.ConvertValue to produce a Thickness.
			PART_MainContainer.BorderThickness = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessBottom"] ?? throw new InvalidOperationException("The resource OnePixelThicknessBottom cannot be found"));
			PART_MainContainer.Padding = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["StatusBarThickness"] ?? throw new InvalidOperationException("The resource StatusBarThickness cannot be found"));
			// With the Top mask, the toolkit adds the top visible-bounds inset to the padding of
			// this bar only on that side.
			global::Uno.UI.Toolkit.VisibleBoundsPadding.SetPaddingMask(PART_MainContainer, global::Uno.UI.Toolkit.VisibleBoundsPadding.PaddingMask.Top);

			// The initial icon is the dark image, converted from the URI string to an ImageSource
			// here. Only Height is fixed, so the width follows the image.
			PART_CloseButtonIcon = new global::Windows.UI.Xaml.Controls.Image()
			{
				Name = "PART_CloseButtonIcon",
				Source = (global::Windows.UI.Xaml.Media.ImageSource)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.ImageSource), DarkBackButtonSource),
				Height = 30.0,
			};
			nameScope.RegisterName("PART_CloseButtonIcon", PART_CloseButtonIcon);

			PART_CloseButton = new global::Windows.UI.Xaml.Controls.Button()
			{
				Style = global::LearnEnglish.GlobalStaticResources.HiddenButtonStyle,
				Name = "PART_CloseButton",
				VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
				HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Left,
				Margin = new global::Windows.UI.Xaml.Thickness(10.0,0.0,0.0,0.0),
				Content = PART_CloseButtonIcon,
			};
			nameScope.RegisterName("PART_CloseButton", PART_CloseButton);
			// CloseCommand is bound without the ActiveCommandToCommand converter that the
			// right-hand buttons use.
			PART_CloseButton.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, CreateTemplatedParentBinding("CloseCommand"));

			// The close button sits in its own grid, a sibling of PART_MainContainer rather than a
			// child, so the Y slide never moves it. It gets the same StatusBarThickness padding
			// and Top mask so it lines up with the bar content.
			var closeButtonContainer = new global::Windows.UI.Xaml.Controls.Grid()
			{
				Children =
				{
					PART_CloseButton,
				},
			};
			// The same missing-key check and conversion as the bar's padding apply here.
			closeButtonContainer.Padding = (global::Windows.UI.Xaml.Thickness)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["StatusBarThickness"] ?? throw new InvalidOperationException("The resource StatusBarThickness cannot be found"));
			global::Uno.UI.Toolkit.VisibleBoundsPadding.SetPaddingMask(closeButtonContainer, global::Uno.UI.Toolkit.VisibleBoundsPadding.PaddingMask.Top);

			var __rootInstance = new global::Windows.UI.Xaml.Controls.Grid()
			{
				// A fully transparent brush, rather than no background, leaves the root grid
				// hit-testable across its whole area.
				Background = new global::Windows.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(0, 255, 255, 255)), // 0x00FFFFFF
				Children =
				{
					PART_MainContainer,
					closeButtonContainer,
				},
			};

			// This state has no setters or storyboard. Entering it stops the previous state's
			// storyboard and removes its setter, so values fall back to the local ones set in
			// Build: Y -150, title Opacity 0 and the dark icon.
			EmptyDarkState = new global::Windows.UI.Xaml.VisualState()
			{
				Name = "EmptyDarkState",
			};
			nameScope.RegisterName("EmptyDarkState", EmptyDarkState);

			// Sets the light icon, slides the bar up to -150 and fades the title out, both over
			// 300 ms with ease-out.
			EmptyLightState = new global::Windows.UI.Xaml.VisualState()
			{
				Name = "EmptyLightState",
				Setters =
				{
					CreateCloseButtonIconSetter(LightBackButtonSource),
				},
				Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard()
				{
					Children =
					{
						CreateAnimation(-150.0, StateTransitionDuration, true, "PART_MainContainer", _PART_MainContainerSubject, TranslateYPropertyPath),
						CreateAnimation(0.0, StateTransitionDuration, true, "PART_Title", _PART_TitleSubject, "Opacity"),
					},
				},
			};
			nameScope.RegisterName("EmptyLightState", EmptyLightState);

			// Dark icon, bar slides down to 0 over 300 ms, and the title stays or fades to Opacity
			// 0.
			VisibleNoTitleState = new global::Windows.UI.Xaml.VisualState()
			{
				Name = "VisibleNoTitleState",
				Setters =
				{
					CreateCloseButtonIconSetter(DarkBackButtonSource),
				},
				Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard()
				{
					Children =
					{
						CreateAnimation(0.0, StateTransitionDuration, true, "PART_MainContainer", _PART_MainContainerSubject, TranslateYPropertyPath),
						CreateAnimation(0.0, StateTransitionDuration, true, "PART_Title", _PART_TitleSubject, "Opacity"),
					},
				},
			};
			nameScope.RegisterName("VisibleNoTitleState", VisibleNoTitleState);

			// The bar snaps to 0 with zero duration and no easing, while the title fades in to 1
			// over 300 ms.
			VisibleWithTitleState = new global::Windows.UI.Xaml.VisualState()
			{
				Name = "VisibleWithTitleState",
				Setters =
				{
					CreateCloseButtonIconSetter(DarkBackButtonSource),
				},
				Storyboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard()
				{
					Children =
					{
						CreateAnimation(0.0, TimeSpan.Zero, false, "PART_MainContainer", _PART_MainContainerSubject, TranslateYPropertyPath),
						CreateAnimation(1.0, StateTransitionDuration, true, "PART_Title", _PART_TitleSubject, "Opacity"),
					},
				},
			};
			nameScope.RegisterName("VisibleWithTitleState", VisibleWithTitleState);

			// Build enters none of these states. Until one is entered through the visual state
			// manager, the bar keeps its local values: hidden at -150, title invisible, dark icon.
			CommandBarStates = new global::Windows.UI.Xaml.VisualStateGroup()
			{
				Name = "CommandBarStates",
				States =
				{
					EmptyDarkState,
					EmptyLightState,
					VisibleNoTitleState,
					VisibleWithTitleState,
				},
			};
			nameScope.RegisterName("CommandBarStates", CommandBarStates);

			// The group is attached to the template root, which is where state changes for the
			// templated control look up their groups.
			global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(__rootInstance, new global::Windows.UI.Xaml.VisualStateGroup[]
			{
				CommandBarStates,
			});
			
			// Attached after every RegisterName call, so the scope is complete when the root is
			// returned.
			global::Windows.UI.Xaml.NameScope.SetNameScope(__rootInstance, nameScope);
			
			return __rootInstance;
		}

		/// <summary>
		/// Each binding resolves its path on the templated parent. When no converter is passed,
		/// Converter stays null and the value is used unchanged.
		/// </summary>
		private static global::Windows.UI.Xaml.Data.Binding CreateTemplatedParentBinding(string path, global::Windows.UI.Xaml.Data.IValueConverter converter = null)
		{
			return new global::Windows.UI.Xaml.Data.Binding
			{
				Path = new global::Windows.UI.Xaml.PropertyPath(path),
				RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
				Converter = converter,
			};
		}

		/// <summary>
		/// The setter targets the icon through its subject and passes the raw URI string as the
		/// value for Source, so it acts on whatever instance PART_CloseButtonIcon holds when the
		/// state is applied.
		/// </summary>
		private global::Windows.UI.Xaml.Setter CreateCloseButtonIconSetter(string source)
		{
			return new global::Windows.UI.Xaml.Setter(
				new global::Windows.UI.Xaml.TargetPropertyPath(_PART_CloseButtonIconSubject, new global::Windows.UI.Xaml.PropertyPath("Source")),
				source);
		}

		/// <summary>
		/// Only To is set, so each animation starts from the property's current value. For example,
		/// if the bar is at -75 mid-slide when VisibleNoTitleState is entered, it animates from -75
		/// to 0 over 300 ms rather than jumping back to -150 first.
		/// </summary>
		private static global::Windows.UI.Xaml.Media.Animation.DoubleAnimation CreateAnimation(
			double to,
			TimeSpan duration,
			bool isEased,
			string targetName,
			global::Windows.UI.Xaml.Data.ElementNameSubject target,
			string targetProperty)
		{
			var animation = new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation()
			{
				To = to,
				Duration = new global::Windows.UI.Xaml.Duration(duration),
			};

			// Without easing the animation is linear; VisibleWithTitleState's bar animation also
			// has zero duration, so it changes value at once.
			if (isEased)
			{
				animation.EasingFunction = new global::Windows.UI.Xaml.Media.Animation.QuadraticEase()
				{
					EasingMode = global::Windows.UI.Xaml.Media.Animation.EasingMode.EaseOut,
				};
			}

			// Both the target name and the subject are set. Each call passes a matching pair, so
			// both refer to the same element.
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, targetName);
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, target);
			// The property is either the plain "Opacity" or the TranslateYPropertyPath path into
			// the render transform.
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, targetProperty);

			return animation;
		}
	}
}
