/*
 * Builds the view tree for a video player control on Android through the Uno XAML types. The root
 * Grid stacks, from bottom to top, a video surface, a controls overlay, a full-size tap layer,
 * buffering and error overlays and a volume slider, then attaches a visual state group that shows,
 * hides or fades those layers. Each named element is registered in a NameScope and also stored
 * through a private property whose value lives in an ElementNameSubject, and the state setters and
 * storyboards point at those subjects. Bindings with a TemplatedParent source read IsPlaying,
 * RealCurrentPosition, RealProgress, RealDuration, PlaybackRate, Background and Padding from the
 * control that uses this tree.
 */
using System;
using System.Windows.Markup;
using Android.Graphics;
using Android.Views;
using Uno.Logging;
using Uno.UI.Media;
using System.Net.Http;
using Android.Content;
using System.Runtime.CompilerServices;
using Windows.UI.Xaml;
using Windows.UI.Input;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Text;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml;
using Uno.Extensions;
using Uno;
using Windows.UI.Core;
namespace LearnEnglish.__Resources
{
	/// <summary>
	/// Holds one Build method and one ElementNameSubject-backed property per named element; the
	/// subjects are shared between the tree and the visual states, so calling Build again points
	/// them at the newest tree's elements.
	/// </summary>
	internal class _VideoPlayer_94eaa9e10a42c993d06d9426b5ae6e75_VideoPlayerRDSC0
	{
		/// <summary>
		/// Returns the root Grid; children of a Grid drawn later sit above earlier ones, so the
		/// order of the Children.Add calls below is the stacking order, with the volume slider on
		/// top and the video surface at the bottom.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// Collects every name registered below; it is attached to the root only at the end,
			// once all names are in it.
			var nameScope = new global::Windows.UI.Xaml.NameScope();

			var layoutRoot = new global::Windows.UI.Xaml.Controls.Grid();
			layoutRoot.Name = "LayoutRoot";

			// Video surface
			var videoSurfaceContainer = new global::Windows.UI.Xaml.Controls.Border();
			// The name is set on the element, registered in the scope, and the instance is handed
			// to its subject; the same three steps repeat for every named part below.
			videoSurfaceContainer.Name = "PART_VideoSurfaceContainer";
			nameScope.RegisterName("PART_VideoSurfaceContainer", videoSurfaceContainer);
			PART_VideoSurfaceContainer = videoSurfaceContainer;
			layoutRoot.Children.Add(videoSurfaceContainer);

			// Controls overlay
			var videoControlsContainer = new global::Windows.UI.Xaml.Controls.Grid();
			videoControlsContainer.Name = "PART_VideoControlsContainer";
			// The overlay starts fully transparent; only the Playing and Interactive storyboards
			// change this opacity, fading it out or in.
			videoControlsContainer.Opacity = 0d;
			// A star row takes whatever height the fixed row leaves: in a 300 px tall player the
			// top row gets 250 px and the bottom row 50 px.
			videoControlsContainer.RowDefinitions.Add(new global::Windows.UI.Xaml.Controls.RowDefinition { Height = new global::Windows.UI.Xaml.GridLength(1d, global::Windows.UI.Xaml.GridUnitType.Star) });
			// The 50 px bottom row holds the progress bar grid placed at row 1 further down.
			videoControlsContainer.RowDefinitions.Add(new global::Windows.UI.Xaml.Controls.RowDefinition { Height = new global::Windows.UI.Xaml.GridLength(50d, global::Windows.UI.Xaml.GridUnitType.Pixel) });

			var controlsBackground = new global::Windows.UI.Xaml.Controls.Border();
			// Half-transparent black backing that spans both rows, so it darkens the video behind
			// the whole overlay.
			controlsBackground.Background = global::Windows.UI.Xaml.SolidColorBrushHelper.Black;
			controlsBackground.Opacity = 0.5;
			global::Windows.UI.Xaml.Controls.Grid.SetRowSpan(controlsBackground, 2);
			videoControlsContainer.Children.Add(controlsBackground);

			var closedCaptionButton = new global::Windows.UI.Xaml.Controls.Button();
			// Takes its style from GlobalStaticResources, as do the other playback buttons.
			closedCaptionButton.Style = GlobalStaticResources.HiddenButtonStyle;
			closedCaptionButton.Name = "PART_ClosedCaptionButton";
			closedCaptionButton.Width = 70d;
			closedCaptionButton.Height = 70d;
			// Top and Right place this 70 by 70 button in the overlay's top-right corner, in row
			// 0.
			closedCaptionButton.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top;
			closedCaptionButton.HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Right;
			closedCaptionButton.Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.White;
			var closedCaptionIcon = new global::Umbrella.View.Controls.PathControl();
			// Unlike the other icons, this style is looked up by key in the application resources
			// each time Build runs; if the key is absent the ?? throws InvalidOperationException,
			// and a found value goes through ConvertValue before the cast to Style.
			closedCaptionIcon.Style = (global::Windows.UI.Xaml.Style)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(
				typeof(global::Windows.UI.Xaml.Style),
				global::Windows.UI.Xaml.Application.Current.Resources["ClosedCaptionIcon"] ?? throw new global::System.InvalidOperationException("The resource ClosedCaptionIcon cannot be found"));
			closedCaptionButton.Content = closedCaptionIcon;
			nameScope.RegisterName("PART_ClosedCaptionButton", closedCaptionButton);
			PART_ClosedCaptionButton = closedCaptionButton;
			videoControlsContainer.Children.Add(closedCaptionButton);

			// A horizontal row of 70 px buttons centred in the overlay; the order added below is
			// the left-to-right order.
			var playbackButtons = new global::Windows.UI.Xaml.Controls.StackPanel { Orientation = global::Windows.UI.Xaml.Controls.Orientation.Horizontal };
			playbackButtons.HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center;
			playbackButtons.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center;

			var skipBackwardButton = new global::Windows.UI.Xaml.Controls.Button();
			skipBackwardButton.Style = GlobalStaticResources.HiddenButtonStyle;
			skipBackwardButton.Name = "PART_SkipBackwardButton";
			skipBackwardButton.Width = 70d;
			skipBackwardButton.Height = 70d;
			skipBackwardButton.Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.White;
			skipBackwardButton.Content = new global::Umbrella.View.Controls.PathControl { Style = GlobalStaticResources.SkipBackwardIcon };
			nameScope.RegisterName("PART_SkipBackwardButton", skipBackwardButton);
			PART_SkipBackwardButton = skipBackwardButton;
			playbackButtons.Children.Add(skipBackwardButton);

			var playButton = new global::Windows.UI.Xaml.Controls.Button();
			playButton.Style = GlobalStaticResources.HiddenButtonStyle;
			playButton.Name = "PART_PlayButton";
			playButton.Width = 70d;
			playButton.Height = 70d;
			playButton.Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.White;
			playButton.Content = new global::Umbrella.View.Controls.PathControl { Style = GlobalStaticResources.PlayIcon };
			nameScope.RegisterName("PART_PlayButton", playButton);
			PART_PlayButton = playButton;
			// Visibility follows the templated parent's IsPlaying through TrueToCollapsed.
			playButton.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
			{
				Path = new global::Windows.UI.Xaml.PropertyPath("IsPlaying"),
				RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
				Converter = (global::Windows.UI.Xaml.Data.IValueConverter)GlobalStaticResources.TrueToCollapsed
			});
			playbackButtons.Children.Add(playButton);

			var pauseButton = new global::Windows.UI.Xaml.Controls.Button();
			pauseButton.Style = GlobalStaticResources.HiddenButtonStyle;
			pauseButton.Name = "PART_PauseButton";
			pauseButton.Width = 70d;
			pauseButton.Height = 70d;
			pauseButton.Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.White;
			pauseButton.Content = new global::Umbrella.View.Controls.PathControl { Style = GlobalStaticResources.PauseIcon };
			nameScope.RegisterName("PART_PauseButton", pauseButton);
			PART_PauseButton = pauseButton;
			// Binds the same IsPlaying path as the play button but through TrueToVisible, so which
			// of the two buttons shows at a given moment is decided by these two converters.
			pauseButton.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
			{
				Path = new global::Windows.UI.Xaml.PropertyPath("IsPlaying"),
				RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
				Converter = (global::Windows.UI.Xaml.Data.IValueConverter)GlobalStaticResources.TrueToVisible
			});
			playbackButtons.Children.Add(pauseButton);

			var skipForwardButton = new global::Windows.UI.Xaml.Controls.Button();
			skipForwardButton.Style = GlobalStaticResources.HiddenButtonStyle;
			skipForwardButton.Name = "PART_SkipForwardButton";
			skipForwardButton.Width = 70d;
			skipForwardButton.Height = 70d;
			skipForwardButton.Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.White;
			skipForwardButton.Content = new global::Umbrella.View.Controls.PathControl { Style = GlobalStaticResources.SkipForwardIcon };
			nameScope.RegisterName("PART_SkipForwardButton", skipForwardButton);
			PART_SkipForwardButton = skipForwardButton;
			playbackButtons.Children.Add(skipForwardButton);

			// Spanning both rows centres the buttons over the whole overlay rather than over the
			// 250 px top row only.
			global::Windows.UI.Xaml.Controls.Grid.SetRowSpan(playbackButtons, 2);
			videoControlsContainer.Children.Add(playbackButtons);

			// Progress bar row
			var progressBar = new global::Windows.UI.Xaml.Controls.Grid();
			// Columns: 45 px current time, star-sized slider, 45 px duration, auto-sized rate
			// button.
			progressBar.ColumnDefinitions.Add(new global::Windows.UI.Xaml.Controls.ColumnDefinition { Width = new global::Windows.UI.Xaml.GridLength(45d, global::Windows.UI.Xaml.GridUnitType.Pixel) });
			progressBar.ColumnDefinitions.Add(new global::Windows.UI.Xaml.Controls.ColumnDefinition { Width = new global::Windows.UI.Xaml.GridLength(1d, global::Windows.UI.Xaml.GridUnitType.Star) });
			progressBar.ColumnDefinitions.Add(new global::Windows.UI.Xaml.Controls.ColumnDefinition { Width = new global::Windows.UI.Xaml.GridLength(45d, global::Windows.UI.Xaml.GridUnitType.Pixel) });
			// With the 50 px rate button and a 360 px wide row, the slider column gets 360 - 45 -
			// 45 - 50 = 220 px, and the slider's 5 px margin leaves it 210 px.
			progressBar.ColumnDefinitions.Add(new global::Windows.UI.Xaml.Controls.ColumnDefinition { Width = new global::Windows.UI.Xaml.GridLength(1d, global::Windows.UI.Xaml.GridUnitType.Auto) });

			var currentPositionText = new global::Windows.UI.Xaml.Controls.TextBlock();
			currentPositionText.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center;
			currentPositionText.Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.White;
			currentPositionText.TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center;
			// Shows the parent's RealCurrentPosition formatted by TimeSpanToString; with no
			// SetColumn call this block stays in column 0.
			currentPositionText.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding
			{
				Path = new global::Windows.UI.Xaml.PropertyPath("RealCurrentPosition"),
				RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
				Converter = (global::Windows.UI.Xaml.Data.IValueConverter)GlobalStaticResources.TimeSpanToString
			});
			progressBar.Children.Add(currentPositionText);

			var positionSlider = new global::Windows.UI.Xaml.Controls.Slider();
			positionSlider.Style = GlobalStaticResources.VideoPlayerSliderStyle;
			positionSlider.Name = "PART_PositionSlider";
			// The range 0 to 1 makes the value a fraction of the video, and a step of 0.01 gives
			// 100 positions, so 0.25 is a quarter of the way through.
			positionSlider.Maximum = 1d;
			positionSlider.Minimum = 0d;
			positionSlider.StepFrequency = 0.01;
			positionSlider.Margin = new global::Windows.UI.Xaml.Thickness(5d);
			positionSlider.Background = global::Windows.UI.Xaml.SolidColorBrushHelper.White;
			positionSlider.Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.Red;
			nameScope.RegisterName("PART_PositionSlider", positionSlider);
			PART_PositionSlider = positionSlider;
			global::Windows.UI.Xaml.Controls.Grid.SetColumn(positionSlider, 1);
			// OneTime mode reads RealProgress once when the binding resolves; later RealProgress
			// changes are not pushed into Value by this binding.
			positionSlider.SetBinding(global::Windows.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, new global::Windows.UI.Xaml.Data.Binding
			{
				Path = new global::Windows.UI.Xaml.PropertyPath("RealProgress"),
				RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
				Mode = global::Windows.UI.Xaml.Data.BindingMode.OneTime
			});
			progressBar.Children.Add(positionSlider);

			var durationText = new global::Windows.UI.Xaml.Controls.TextBlock();
			durationText.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center;
			durationText.TextAlignment = global::Windows.UI.Xaml.TextAlignment.Center;
			durationText.Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.White;
			// Shows the parent's RealDuration through the same TimeSpanToString converter as the
			// position text, in column 2.
			durationText.SetBinding(global::Windows.UI.Xaml.Controls.TextBlock.TextProperty, new global::Windows.UI.Xaml.Data.Binding
			{
				Path = new global::Windows.UI.Xaml.PropertyPath("RealDuration"),
				RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
				Converter = (global::Windows.UI.Xaml.Data.IValueConverter)GlobalStaticResources.TimeSpanToString
			});
			global::Windows.UI.Xaml.Controls.Grid.SetColumn(durationText, 2);
			progressBar.Children.Add(durationText);

			var playbackRateButton = new global::Windows.UI.Xaml.Controls.Button();
			playbackRateButton.Name = "PART_PlaybackRateButton";
			playbackRateButton.Width = 50d;
			playbackRateButton.Height = 40d;
			playbackRateButton.Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.White;
			nameScope.RegisterName("PART_PlaybackRateButton", playbackRateButton);
			PART_PlaybackRateButton = playbackRateButton;
			global::Windows.UI.Xaml.Controls.Grid.SetColumn(playbackRateButton, 3);
			// Content is bound to PlaybackRate with no converter, so the raw value becomes the
			// button's content.
			playbackRateButton.SetBinding(global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Windows.UI.Xaml.Data.Binding
			{
				Path = new global::Windows.UI.Xaml.PropertyPath("PlaybackRate"),
				RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
			});
			progressBar.Children.Add(playbackRateButton);

			// Row 1 is the fixed 50 px bottom row of the overlay.
			global::Windows.UI.Xaml.Controls.Grid.SetRow(progressBar, 1);
			videoControlsContainer.Children.Add(progressBar);

			nameScope.RegisterName("PART_VideoControlsContainer", videoControlsContainer);
			PART_VideoControlsContainer = videoControlsContainer;
			layoutRoot.Children.Add(videoControlsContainer);

			// Tap layer
			var tapContainer = new global::Windows.UI.Xaml.Controls.Grid();
			// The tap layer has no Visibility set here, so it is visible by default and only the
			// Interactive state collapses it.
			tapContainer.Name = "PART_TapContainer";

			// A full-size button inside the tap layer; because the tap layer is added after the
			// controls overlay it covers the overlay's buttons whenever it is visible.
			var startInteractiveModeButton = new global::Windows.UI.Xaml.Controls.Button();
			startInteractiveModeButton.Style = GlobalStaticResources.HiddenButtonStyle;
			startInteractiveModeButton.Name = "PART_StartInteractiveModeButton";
			// A Transparent brush, unlike a null background, still lets the stretched button
			// receive pointer input over its whole area.
			startInteractiveModeButton.Background = global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent;
			startInteractiveModeButton.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Stretch;
			startInteractiveModeButton.HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch;
			nameScope.RegisterName("PART_StartInteractiveModeButton", startInteractiveModeButton);
			PART_StartInteractiveModeButton = startInteractiveModeButton;
			tapContainer.Children.Add(startInteractiveModeButton);

			nameScope.RegisterName("PART_TapContainer", tapContainer);
			PART_TapContainer = tapContainer;
			layoutRoot.Children.Add(tapContainer);

			// Buffering overlay
			var bufferingContainer = new global::Windows.UI.Xaml.Controls.Grid();
			bufferingContainer.Name = "PART_BufferingContainer";
			// Starts collapsed; the Buffering state makes it visible and the Playing state
			// collapses it again.
			bufferingContainer.Visibility = global::Windows.UI.Xaml.Visibility.Collapsed;

			var bufferingBackground = new global::Windows.UI.Xaml.Controls.Border();
			bufferingBackground.Background = global::Windows.UI.Xaml.SolidColorBrushHelper.Black;
			bufferingBackground.Opacity = 0.75;
			bufferingContainer.Children.Add(bufferingBackground);
			// The ring is active from the start and becomes visible only when its container does.
			bufferingContainer.Children.Add(new global::Windows.UI.Xaml.Controls.ProgressRing
			{
				IsActive = true,
				VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
				HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center
			});

			nameScope.RegisterName("PART_BufferingContainer", bufferingContainer);
			PART_BufferingContainer = bufferingContainer;
			layoutRoot.Children.Add(bufferingContainer);

			// Error overlay
			var errorContainer = new global::Windows.UI.Xaml.Controls.Grid();
			errorContainer.Name = "PART_ErrorContainer";
			// Starts collapsed; only the Failed state makes it visible.
			errorContainer.Visibility = global::Windows.UI.Xaml.Visibility.Collapsed;

			var errorText = new global::Windows.UI.Xaml.Controls.TextBlock
			{
				// The message is read from the current view's ResourceLoader under the key
				// VideoPlayer_Error/Text while the tree is built.
				Text = global::Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView().GetString("VideoPlayer_Error/Text")
			};
			errorText.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center;
			errorText.HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center;
			errorText.Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.White;
			// Attaches the VideoPlayer_Error uid to the text block, matching the prefix of the
			// resource key used above.
			global::Uno.UI.Helpers.MarkupHelper.SetXUid(errorText, "VideoPlayer_Error");
			errorContainer.Children.Add(errorText);

			nameScope.RegisterName("PART_ErrorContainer", errorContainer);
			PART_ErrorContainer = errorContainer;
			layoutRoot.Children.Add(errorContainer);

			// Volume
			var volumeSlider = new global::Windows.UI.Xaml.Controls.Slider();
			volumeSlider.Name = "PART_VolumeSlider";
			// The volume slider is invisible from the start, and no visual state in this method
			// targets it.
			volumeSlider.Opacity = 0d;
			volumeSlider.Minimum = 0d;
			volumeSlider.Maximum = 1d;
			// Starts at 1, the top of its 0 to 1 range, with the same 0.01 step as the position
			// slider.
			volumeSlider.Value = 1d;
			volumeSlider.Orientation = global::Windows.UI.Xaml.Controls.Orientation.Horizontal;
			volumeSlider.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Top;
			volumeSlider.HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Stretch;
			volumeSlider.StepFrequency = 0.01;
			nameScope.RegisterName("PART_VolumeSlider", volumeSlider);
			PART_VolumeSlider = volumeSlider;
			// Added last, it sits above every other layer, stretched across the top of the root.
			layoutRoot.Children.Add(volumeSlider);

			nameScope.RegisterName("LayoutRoot", layoutRoot);
			LayoutRoot = layoutRoot;
			// The root's background comes from the templated parent's Background.
			layoutRoot.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding
			{
				Path = new global::Windows.UI.Xaml.PropertyPath("Background"),
				RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
			});
			// The parent's Padding becomes the root's Margin, insetting the whole player inside
			// the control.
			layoutRoot.SetBinding(global::Windows.UI.Xaml.FrameworkElement.MarginProperty, new global::Windows.UI.Xaml.Data.Binding
			{
				Path = new global::Windows.UI.Xaml.PropertyPath("Padding"),
				RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
			});

			// Visual states
			var videoPlayerStates = new global::Windows.UI.Xaml.VisualStateGroup { Name = "VideoPlayerStates" };

			// Default has no setters or storyboard, so entering it leaves every property at its
			// base value in this tree: controls transparent, buffering and error collapsed, tap
			// layer visible.
			var defaultState = new global::Windows.UI.Xaml.VisualState { Name = "Default" };
			nameScope.RegisterName("Default", defaultState);
			Default = defaultState;
			videoPlayerStates.States.Add(defaultState);

			var playingState = new global::Windows.UI.Xaml.VisualState { Name = "Playing" };
			// Playing keeps the tap layer visible and collapses the buffering overlay through the
			// subjects, not through direct element references.
			playingState.Setters.Add(new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_TapContainerSubject, new global::Windows.UI.Xaml.PropertyPath("Visibility")), "Visible"));
			playingState.Setters.Add(new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_BufferingContainerSubject, new global::Windows.UI.Xaml.PropertyPath("Visibility")), "Collapsed"));
			var hideControlsAnimation = new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
			{
				// From is fixed at 1, so entering Playing starts the fade at full opacity whatever
				// the overlay's current opacity is, and ends it at 0 after 300 ms.
				From = 1d,
				To = 0d,
				Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromMilliseconds(300))
			};
			// The animation names its target and is also bound to the subject directly, and
			// animates the Opacity property of the controls overlay.
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(hideControlsAnimation, "PART_VideoControlsContainer");
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(hideControlsAnimation, _PART_VideoControlsContainerSubject);
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(hideControlsAnimation, "Opacity");
			var playingStoryboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard();
			playingStoryboard.Children.Add(hideControlsAnimation);
			playingState.Storyboard = playingStoryboard;
			nameScope.RegisterName("Playing", playingState);
			Playing = playingState;
			videoPlayerStates.States.Add(playingState);

			var interactiveState = new global::Windows.UI.Xaml.VisualState { Name = "Interactive" };
			// Interactive collapses the tap layer, which uncovers the controls overlay's buttons
			// while the overlay fades in.
			interactiveState.Setters.Add(new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_TapContainerSubject, new global::Windows.UI.Xaml.PropertyPath("Visibility")), "Collapsed"));
			var showControlsAnimation = new global::Windows.UI.Xaml.Media.Animation.DoubleAnimation
			{
				// Mirror of the Playing fade: 0 to 1 over 300 ms, again starting from a fixed
				// value.
				From = 0d,
				To = 1d,
				Duration = new global::Windows.UI.Xaml.Duration(global::System.TimeSpan.FromMilliseconds(300))
			};
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetName(showControlsAnimation, "PART_VideoControlsContainer");
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTarget(showControlsAnimation, _PART_VideoControlsContainerSubject);
			global::Windows.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(showControlsAnimation, "Opacity");
			var interactiveStoryboard = new global::Windows.UI.Xaml.Media.Animation.Storyboard();
			interactiveStoryboard.Children.Add(showControlsAnimation);
			interactiveState.Storyboard = interactiveStoryboard;
			nameScope.RegisterName("Interactive", interactiveState);
			Interactive = interactiveState;
			videoPlayerStates.States.Add(interactiveState);

			var bufferingState = new global::Windows.UI.Xaml.VisualState { Name = "Buffering" };
			// Buffering only shows the buffering overlay; it changes neither the tap layer nor the
			// controls' opacity.
			bufferingState.Setters.Add(new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_BufferingContainerSubject, new global::Windows.UI.Xaml.PropertyPath("Visibility")), "Visible"));
			nameScope.RegisterName("Buffering", bufferingState);
			Buffering = bufferingState;
			videoPlayerStates.States.Add(bufferingState);

			var failedState = new global::Windows.UI.Xaml.VisualState { Name = "Failed" };
			// Failed only shows the error overlay; the other layers keep their base values.
			failedState.Setters.Add(new global::Windows.UI.Xaml.Setter(new global::Windows.UI.Xaml.TargetPropertyPath(_PART_ErrorContainerSubject, new global::Windows.UI.Xaml.PropertyPath("Visibility")), "Visible"));
			nameScope.RegisterName("Failed", failedState);
			Failed = failedState;
			videoPlayerStates.States.Add(failedState);

			nameScope.RegisterName("VideoPlayerStates", videoPlayerStates);
			VideoPlayerStates = videoPlayerStates;
			// Attaching the group to the root is what makes these states available on this tree.
			global::Windows.UI.Xaml.VisualStateManager.SetVisualStateGroups(layoutRoot, new[] { videoPlayerStates });

			// Done last, after every RegisterName call, so the scope set on the root already holds
			// all names.
			global::Windows.UI.Xaml.NameScope.SetNameScope(layoutRoot, nameScope);
			return layoutRoot;
		}
		
		/// <summary>
		/// Each property like this one reads and writes its element through the matching subject,
		/// casting on read.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Border PART_VideoSurfaceContainer
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Border)_PART_VideoSurfaceContainerSubject.ElementInstance;
			}
			set
			{
				_PART_VideoSurfaceContainerSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// The subject object is created with the instance and nothing in this class reassigns it,
		/// so the setters and storyboards built from it see whatever element was stored last.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_VideoSurfaceContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Button PART_ClosedCaptionButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_ClosedCaptionButtonSubject.ElementInstance;
			}
			set
			{
				_PART_ClosedCaptionButtonSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the closed caption button, set once per Build call.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_ClosedCaptionButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Button PART_SkipBackwardButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_SkipBackwardButtonSubject.ElementInstance;
			}
			set
			{
				_PART_SkipBackwardButtonSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the skip backward button.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_SkipBackwardButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Button PART_PlayButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_PlayButtonSubject.ElementInstance;
			}
			set
			{
				_PART_PlayButtonSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the play button.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_PlayButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Button PART_PauseButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_PauseButtonSubject.ElementInstance;
			}
			set
			{
				_PART_PauseButtonSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the pause button.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_PauseButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Button PART_SkipForwardButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_SkipForwardButtonSubject.ElementInstance;
			}
			set
			{
				_PART_SkipForwardButtonSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the skip forward button.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_SkipForwardButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Slider PART_PositionSlider
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Slider)_PART_PositionSliderSubject.ElementInstance;
			}
			set
			{
				_PART_PositionSliderSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the position slider.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_PositionSliderSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Button PART_PlaybackRateButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_PlaybackRateButtonSubject.ElementInstance;
			}
			set
			{
				_PART_PlaybackRateButtonSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the playback rate button.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_PlaybackRateButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Typed access to the controls overlay whose opacity both storyboards animate.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Grid PART_VideoControlsContainer
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_VideoControlsContainerSubject.ElementInstance;
			}
			set
			{
				_PART_VideoControlsContainerSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Both the Playing and the Interactive animations target this subject.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_VideoControlsContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Controls.Button PART_StartInteractiveModeButton
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Button)_PART_StartInteractiveModeButtonSubject.ElementInstance;
			}
			set
			{
				_PART_StartInteractiveModeButtonSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the full-size tap button.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_StartInteractiveModeButtonSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Typed access to the tap layer that the Playing and Interactive setters change.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Grid PART_TapContainer
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_TapContainerSubject.ElementInstance;
			}
			set
			{
				_PART_TapContainerSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Shared by the Playing and Interactive setters on the tap layer's Visibility.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_TapContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Typed access to the buffering overlay.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Grid PART_BufferingContainer
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_BufferingContainerSubject.ElementInstance;
			}
			set
			{
				_PART_BufferingContainerSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Shared by the Playing setter, which collapses the overlay, and the Buffering setter,
		/// which shows it.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_BufferingContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Typed access to the error overlay.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Grid PART_ErrorContainer
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)_PART_ErrorContainerSubject.ElementInstance;
			}
			set
			{
				_PART_ErrorContainerSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Used only by the Failed state's setter.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_ErrorContainerSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Typed access to the volume slider; in Build its subject is only written, never used by a
		/// state or binding.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Slider PART_VolumeSlider
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Slider)_PART_VolumeSliderSubject.ElementInstance;
			}
			set
			{
				_PART_VolumeSliderSubject.ElementInstance = value;
			}
			
		}
		global::Windows.UI.Xaml.Data.ElementNameSubject _PART_VolumeSliderSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Typed access to the root Grid that Build returns.
		/// </summary>
		private global::Windows.UI.Xaml.Controls.Grid LayoutRoot
		{
			get
			{
				return (global::Windows.UI.Xaml.Controls.Grid)_LayoutRootSubject.ElementInstance;
			}
			set
			{
				_LayoutRootSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the root Grid.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _LayoutRootSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// The Default state object, kept with the other states so each one is reachable by
		/// property as well as by name.
		/// </summary>
		private global::Windows.UI.Xaml.VisualState Default
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_DefaultSubject.ElementInstance;
			}
			set
			{
				_DefaultSubject.ElementInstance = value;
			}
			
		}
		global::Windows.UI.Xaml.Data.ElementNameSubject _DefaultSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.VisualState Playing
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_PlayingSubject.ElementInstance;
			}
			set
			{
				_PlayingSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the Playing state.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _PlayingSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.VisualState Interactive
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_InteractiveSubject.ElementInstance;
			}
			set
			{
				_InteractiveSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the Interactive state.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _InteractiveSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.VisualState Buffering
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_BufferingSubject.ElementInstance;
			}
			set
			{
				_BufferingSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the Buffering state.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _BufferingSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.VisualState Failed
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualState)_FailedSubject.ElementInstance;
			}
			set
			{
				_FailedSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the Failed state.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _FailedSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		/// <summary>
		/// Typed access to the state group that holds all five states.
		/// </summary>
		private global::Windows.UI.Xaml.VisualStateGroup VideoPlayerStates
		{
			get
			{
				return (global::Windows.UI.Xaml.VisualStateGroup)_VideoPlayerStatesSubject.ElementInstance;
			}
			set
			{
				_VideoPlayerStatesSubject.ElementInstance = value;
			}
			
		}
		/// <summary>
		/// Subject for the state group, written at the end of Build.
		/// </summary>
		global::Windows.UI.Xaml.Data.ElementNameSubject _VideoPlayerStatesSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
