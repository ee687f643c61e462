/*
 * Templated Android video control that drives the shared CrossMediaManager player and mirrors its
 * state into dependency properties that the view can bind to. On Loaded it stops any running
 * playback and subscribes to the player's position, state, failure and finish events, and Unloaded
 * unsubscribes; each handler posts its work to the UI dispatcher before it touches properties.
 * Clicks on the template's buttons and sliders, and bound writes to IsPlaying, CurrentPosition,
 * Progress and PlaybackRate, become Play, Resume, Pause, Seek and rate calls on the player. Three
 * flags (_isLocalUpdate, IsUpdatingPositionFromCallBack and _isScrubbing) keep player-driven
 * updates from being sent back to the player as new commands, and they freeze updates while a
 * slider thumb is dragged. A short-lived observable hides the interactive overlay three seconds
 * after the last user action.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Android.Content;
using Android.Content.Res;
using Android.Media;
using Android.Runtime;
using Android.Views;
using Windows.Foundation;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;
using Com.Google.Android.Exoplayer2;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Extensions;
using MediaManager;
using MediaManager.Media;
using MediaManager.Playback;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Presentation.ActiveCommands;
using velneNex.Umbrella.View.Legacy.Input;
using velneNex.Umbrella.Views.Extensions;
using velneNex.Umbrella.Views.Services;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;
using Uno.Threading;
using Application = Windows.UI.Xaml.Application;
using Visibility = Windows.UI.Xaml.Visibility;
using Path = System.IO.Path;

namespace LearnEnglish.Views.Controls
{
    /// <summary>
    /// OnApplyTemplate looks up each part listed here by name, then uses the buttons, sliders and
    /// container without null checks. A template for this control therefore has to supply every one
    /// of them with the stated type.
    /// </summary>
    [TemplatePart(Name = PlayButtonName, Type = typeof(Button))]
    [TemplatePart(Name = PauseButtonName, Type = typeof(Button))]
    [TemplatePart(Name = PlaybackRateButtonName, Type = typeof(Button))]
    [TemplatePart(Name = SkipBackwardButtonName, Type = typeof(Button))]
    [TemplatePart(Name = SkipForwardButtonName, Type = typeof(Button))]
    [TemplatePart(Name = ClosedCaptionButtonName, Type = typeof(Button))]
    [TemplatePart(Name = VideoSurfaceContainerName, Type = typeof(Border))]
    [TemplatePart(Name = StartInteractiveModeButtonName, Type = typeof(Button))]
    [TemplatePart(Name = VolumeSliderName, Type = typeof(Slider))]
    [TemplatePart(Name = PositionSliderName, Type = typeof(Slider))]
    [TemplatePart(Name = PositionSliderFullscreenName, Type = typeof(Slider))]
    public class VideoPlayer
        : Control
    {
        #region Fields

        /// <summary>
        /// These part names must match the x:Name values in the template that the default style
        /// supplies.
        /// </summary>
        private const string VideoSurfaceContainerName = "PART_VideoSurfaceContainer";
        private const string PlayButtonName = "PART_PlayButton";
        private const string PauseButtonName = "PART_PauseButton";
        private const string PlaybackRateButtonName = "PART_PlaybackRateButton";
        private const string StartInteractiveModeButtonName = "PART_StartInteractiveModeButton";
        private const string VolumeSliderName = "PART_VolumeSlider";
        private const string PositionSliderName = "PART_PositionSlider";
        private const string PositionSliderFullscreenName = "PART_PositionSliderFullscreen";
        private const string SkipBackwardButtonName = "PART_SkipBackwardButton";
        private const string SkipForwardButtonName = "PART_SkipForwardButton";
        private const string ClosedCaptionButtonName = "PART_ClosedCaptionButton";

        /// <summary>
        /// Play reads VideoUrl and IsLocal from Source. The property has no change callback, so
        /// assigning a new source does not start or reload playback by itself.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
            "Source",
            typeof(VideoSource),
            typeof(VideoPlayer),
            new PropertyMetadata(default(PropertyChangedCallback)));

        /// <summary>
        /// Works in both directions: bound writes reach the player through OnIsPlayingChanged, and
        /// OnStateChanged writes the player's state back while _isLocalUpdate is set.
        /// </summary>
        public static readonly DependencyProperty IsPlayingProperty = DependencyProperty.Register(
            "IsPlaying",
            typeof(bool),
            typeof(VideoPlayer),
            new PropertyMetadata(false, OnIsPlayingChanged));

        /// <summary>
        /// OnStateChanged turns this on for Playing and Paused and off for Loading, Buffering,
        /// Stopped and Failed.
        /// </summary>
        public static readonly DependencyProperty IsScrubbEnabledProperty = DependencyProperty.Register(
            "IsScrubbEnabled",
            typeof(bool),
            typeof(VideoPlayer),
            new PropertyMetadata(false));

        /// <summary>
        /// Set from the player's duration each time the Playing state is reported. Until then it
        /// stays zero, which switches off the upper clamp in OnCurrentPositionChanged and makes
        /// Seek(double) map every fraction to zero.
        /// </summary>
        public static readonly DependencyProperty DurationProperty = DependencyProperty.Register(
            "Duration",
            typeof(TimeSpan),
            typeof(VideoPlayer),
            new PropertyMetadata(TimeSpan.Zero));

        public static readonly DependencyProperty CurrentPositionProperty = DependencyProperty.Register(
            "CurrentPosition",
            typeof(TimeSpan),
            typeof(VideoPlayer),
            new PropertyMetadata(TimeSpan.Zero, OnCurrentPositionChanged));

        /// <summary>
        /// The default is normal speed. The rate button only toggles this value between 1.0 and
        /// 0.75.
        /// </summary>
        public static readonly DependencyProperty PlaybackRateProperty = DependencyProperty.Register(
            "PlaybackRate",
            typeof(double),
            typeof(VideoPlayer),
            new PropertyMetadata(1.0, OnPlaybackRateChanged));

        public static readonly DependencyProperty IsPlaybackRateNormalSpeedProperty =
            DependencyProperty.Register(
                "IsPlaybackRateNormalSpeed",
                typeof(bool),
                typeof(VideoPlayer),
                new PropertyMetadata(true));

        /// <summary>
        /// Fraction of the media already played, from 0 to 1, as computed in OnPositionChanged. A
        /// write that does not come from the player is treated as a seek request.
        /// </summary>
        public static readonly DependencyProperty ProgressProperty = DependencyProperty.Register(
            "Progress",
            typeof(double),
            typeof(VideoPlayer),
            new PropertyMetadata(0.0, OnProgressChanged));

        /// <summary>
        /// Holds a MediaPlayerState name as text. ChangePlaybackRate parses it back, so a rate
        /// change only takes effect when this string is a valid state name.
        /// </summary>
        public static readonly DependencyProperty StatusProperty = DependencyProperty.Register(
            "Status",
            typeof(string),
            typeof(VideoPlayer),
            new PropertyMetadata(MediaPlayerState.Stopped.ToString()));

        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(
            "Format",
            typeof(string),
            typeof(VideoPlayer),
            new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty IsInteractiveProperty = DependencyProperty.Register(
            "IsInteractive",
            typeof(bool),
            typeof(VideoPlayer),
            new PropertyMetadata(false));

        public static readonly DependencyProperty IsFullscreenProperty = DependencyProperty.Register(
            "IsFullscreen",
            typeof(bool),
            typeof(VideoPlayer),
            new PropertyMetadata(false, OnIsFullscreenChanged));

        public static readonly DependencyProperty IsClosedCaptionsEnabledProperty =
            DependencyProperty.Register(
                "IsClosedCaptionsEnabled",
                typeof(bool),
                typeof(VideoPlayer),
                new PropertyMetadata(false));

        /// <summary>
        /// The media event handlers start this command and the three below with a null parameter. A
        /// command left null is skipped.
        /// </summary>
        public static readonly DependencyProperty MediaStartedCommandProperty = DependencyProperty.Register(
            "MediaStartedCommand",
            typeof(IActiveCommand),
            typeof(VideoPlayer),
            new PropertyMetadata(default(PropertyChangedCallback)));

        public static readonly DependencyProperty MediaEndedCommandProperty = DependencyProperty.Register(
            "MediaEndedCommand",
            typeof(IActiveCommand),
            typeof(VideoPlayer),
            new PropertyMetadata(default(PropertyChangedCallback)));

        public static readonly DependencyProperty MediaEndingCommandProperty = DependencyProperty.Register(
            "MediaEndingCommand",
            typeof(IActiveCommand),
            typeof(VideoPlayer),
            new PropertyMetadata(default(PropertyChangedCallback)));

        public static readonly DependencyProperty MediaFileFailedCommandProperty = DependencyProperty.Register(
            "MediaFileFailedCommand",
            typeof(IActiveCommand),
            typeof(VideoPlayer),
            new PropertyMetadata(default(PropertyChangedCallback)));

        public static readonly DependencyProperty StaticImageProperty = DependencyProperty.Register(
            "StaticImage",
            typeof(string),
            typeof(VideoPlayer),
            new PropertyMetadata(default(PropertyChangedCallback)));

        /// <summary>
        /// Visible on load, stop and failure, and collapsed once the player reports Playing.
        /// </summary>
        public static readonly DependencyProperty StaticImageVisibilityProperty = DependencyProperty.Register(
            "StaticImageVisibility",
            typeof(Visibility),
            typeof(VideoPlayer),
            new PropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Extra height reserved below the video for the position slider, added to the 16:9 height
        /// in MeasureOverride.
        /// </summary>
        private const double SliderMargin = 20;
        /// <summary>
        /// Skip step of 15 seconds used by SkipForward and SkipBackward.
        /// </summary>
        protected const double MillisecondsToSkip = 15000;

        private Border _videoSurfaceContainer;
        private Button _playButton;
        private Button _pauseButton;
        private Button _playbackRateButton;
        private Button _startInteractiveModeButton;
        private Slider _volumeSlider;
        private Slider _positionSlider;
        private Slider _positionSliderFullscreen;
        private Button _skipBackwardButton;
        private Button _skipForwardButton;
        private Button _closedCaptionButton;
        /// <summary>
        /// Drives the timer that hides the interactive overlay. Each OnNext restarts the
        /// three-second timeout set up in OnInteractiveModeClicked, and OnCompleted ends the timer
        /// without hiding the overlay. It stays null until the overlay button is first clicked,
        /// which is why every use goes through ?.
        /// </summary>
        private ReplayOneSubject<Unit> _interactiveAction;
        /// <summary>
        /// True between a thumb's DragStarted and DragCompleted. While it is set, OnPositionChanged
        /// and OnStateChanged drop player events so the slider does not move under the user's
        /// finger.
        /// </summary>
        private bool _isScrubbing;
        /// <summary>
        /// Makes MediaEndingCommand fire once each time playback passes the 95% mark. It is cleared
        /// when the position falls back below that mark, for example after seeking back.
        /// </summary>
        private bool _isMediaEndingSent;
        /// <summary>
        /// Set while OnStateChanged writes properties, so that OnIsPlayingChanged does not turn the
        /// player's own state report back into Play or Pause calls.
        /// </summary>
        private bool _isLocalUpdate;

        /// <summary>
        /// True while CurrentPosition and Progress are written from player data (OnPositionChanged
        /// and Stop). The change callbacks then skip seeking, which would otherwise send the
        /// just-reported position straight back to the player.
        /// </summary>
        protected bool IsUpdatingPositionFromCallBack { get; set; }

        #endregion

        #region Properties

        public VideoSource Source
        {
            get { return (VideoSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public bool IsPlaying
        {
            get { return (bool)GetValue(IsPlayingProperty); }
            set { SetValue(IsPlayingProperty, value); }
        }

        /// <summary>
        /// Maps a bound IsPlaying change onto the player. True resumes from Paused or starts Source
        /// from Stopped, and in any other state it does nothing. False pauses unless the player is
        /// already stopped or paused.
        /// </summary>
        private static void OnIsPlayingChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
            => sender.Maybe<VideoPlayer>(videoPlayer =>
               {
                   if (!videoPlayer._isLocalUpdate)
                   {
                       var newValue = (bool)args.NewValue;
                       // The state is read from the shared static player at the moment of the
                       // change, not from Status.
                       var mps      = CrossMediaManager.Current.State;

                       if (newValue && mps == MediaPlayerState.Paused)
                       {
                           videoPlayer.Resume();

                           return;
                       }

                       if (newValue && mps == MediaPlayerState.Stopped)
                       {
                           videoPlayer.Play();

                           return;
                       }

                       if (!newValue && mps != MediaPlayerState.Stopped && mps != MediaPlayerState.Paused)
                       {
                           videoPlayer.Pause();
                       }
                   }
               });

        public bool IsScrubbEnabled
        {
            get { return (bool)GetValue(IsScrubbEnabledProperty); }
            set { SetValue(IsScrubbEnabledProperty, value); }
        }

        public TimeSpan Duration
        {
            get { return (TimeSpan)GetValue(DurationProperty); }
            set { SetValue(DurationProperty, value); }
        }

        public TimeSpan CurrentPosition
        {
            get { return (TimeSpan)GetValue(CurrentPositionProperty); }
            set { SetValue(CurrentPositionProperty, value); }
        }

        /// <summary>
        /// Clamps the value first, then seeks. For example, with Duration at 2:00 a write of 2:30
        /// is rewritten to 2:00; that write re-enters this callback and seeks there. A negative
        /// value becomes zero, and zero itself never seeks.
        /// </summary>
        private static void OnCurrentPositionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var newPosition = (TimeSpan)args.NewValue;
            sender.Maybe<VideoPlayer>(videoPlayer =>
                                      {
                                          if (newPosition < TimeSpan.Zero)
                                          {
                                              videoPlayer.CurrentPosition = TimeSpan.Zero;

                                              return;
                                          }

                                          if (videoPlayer.Duration != TimeSpan.Zero && newPosition > videoPlayer.Duration)
                                          {
                                              videoPlayer.CurrentPosition = videoPlayer.Duration;

                                              return;
                                          }

                                          if (newPosition != TimeSpan.Zero && !videoPlayer.IsUpdatingPositionFromCallBack)
                                          {
                                              // When the player is stopped, playback of Source is
                                              // started first and then moved to the requested
                                              // position.
                                              if (CrossMediaManager.Current.State == MediaPlayerState.Stopped)
                                              {
                                                  videoPlayer.Play();
                                              }

                                              videoPlayer.Seek(newPosition);
                                          }
                                      });
        }

        public double PlaybackRate
        {
            get { return (double)GetValue(PlaybackRateProperty); }
            set { SetValue(PlaybackRateProperty, value); }
        }

        /// <summary>
        /// Every change is passed to ChangePlaybackRate, which applies it only in Buffering,
        /// Loading or Playing. In any other state the value is kept here and reapplied when
        /// OnStateChanged next sees Playing.
        /// </summary>
        private static void OnPlaybackRateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
            => sender.Maybe<VideoPlayer>(videoPlayer => videoPlayer.ChangePlaybackRate((double)args.NewValue));

        public bool IsPlaybackRateNormalSpeed
        {
            get { return (bool)GetValue(IsPlaybackRateNormalSpeedProperty); }
            set { SetValue(IsPlaybackRateNormalSpeedProperty, value); }
        }

        public double Progress
        {
            get { return (double)GetValue(ProgressProperty); }
            protected set { SetValue(ProgressProperty, value); }
        }

        /// <summary>
        /// A player-driven update only notifies subclasses through the virtual OnProgressChanged,
        /// while any other write seeks. For example, with Duration at 120 s, setting Progress to
        /// 0.25 seeks to 30 s.
        /// </summary>
        private static void OnProgressChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
            => sender.Maybe<VideoPlayer>(videoPlayer =>
                                         {
                                             if (videoPlayer.IsUpdatingPositionFromCallBack)
                                             {
                                                 videoPlayer.OnProgressChanged();
                                             }
                                             else
                                             {
                                                 var progress = (double)args.NewValue;
                                                 videoPlayer.Seek(progress);
                                             }
                                         });

        public string Status
        {
            get { return (string)GetValue(StatusProperty); }
            set { SetValue(StatusProperty, value); }
        }

        public string Format
        {
            get { return (string)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }

        public bool IsInteractive
        {
            get { return (bool)GetValue(IsInteractiveProperty); }
            set { SetValue(IsInteractiveProperty, value); }
        }

        public bool IsFullscreen
        {
            get { return (bool)GetValue(IsFullscreenProperty); }
            set { SetValue(IsFullscreenProperty, value); }
        }

        /// <summary>
        /// Swaps the inline and fullscreen position sliders and shows the caption button only in
        /// fullscreen. It reads template parts, so OnApplyTemplate must already have run. Opacity
        /// and hit testing of the fullscreen slider are switched as well, so outside fullscreen it
        /// neither shows nor takes input.
        /// </summary>
        private static void OnIsFullscreenChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
            => sender.Maybe<VideoPlayer>(
                videoPlayer =>
                {
                    var isFullscreen = (bool)args.NewValue;

                    videoPlayer._positionSlider.Visibility =
                        isFullscreen ? Visibility.Collapsed : Visibility.Visible;
                    videoPlayer._positionSliderFullscreen.Visibility =
                        isFullscreen ? Visibility.Visible : Visibility.Collapsed;
                    videoPlayer._positionSliderFullscreen.Opacity = isFullscreen ? 1 : 0;
                    videoPlayer._positionSliderFullscreen.IsHitTestVisible = isFullscreen;
                    videoPlayer._closedCaptionButton.Visibility =
                        isFullscreen ? Visibility.Visible : Visibility.Collapsed;
                });

        public bool IsClosedCaptionsEnabled
        {
            get { return (bool)GetValue(IsClosedCaptionsEnabledProperty); }
            set { SetValue(IsClosedCaptionsEnabledProperty, value); }
        }

        public IActiveCommand MediaStartedCommand
        {
            get { return (IActiveCommand)GetValue(MediaStartedCommandProperty); }
            set { SetValue(MediaStartedCommandProperty, value); }
        }

        public IActiveCommand MediaEndedCommand
        {
            get { return (IActiveCommand)GetValue(MediaEndedCommandProperty); }
            set { SetValue(MediaEndedCommandProperty, value); }
        }

        public IActiveCommand MediaEndingCommand
        {
            get { return (IActiveCommand)GetValue(MediaEndingCommandProperty); }
            set { SetValue(MediaEndingCommandProperty, value); }
        }

        public IActiveCommand MediaFileFailedCommand
        {
            get { return (IActiveCommand)GetValue(MediaFileFailedCommandProperty); }
            set { SetValue(MediaFileFailedCommandProperty, value); }
        }

        public string StaticImage
        {
            get { return (string)GetValue(StaticImageProperty); }
            set { SetValue(StaticImageProperty, value); }
        }

        public Visibility StaticImageVisibility
        {
            get { return (Visibility)GetValue(StaticImageVisibilityProperty); }
            set { SetValue(StaticImageVisibilityProperty, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// DefaultStyleKey makes the control use its default style and template. Player event
        /// subscriptions are tied to Loaded and Unloaded rather than to construction.
        /// </summary>
        public VideoPlayer()
        {
            DefaultStyleKey = typeof(VideoPlayer);

            Loaded   += VideoPlayer_Loaded;
            Unloaded += VideoPlayer_Unloaded;
        }

        /// <summary>
        /// Xamarin.Android constructor for wrapping an existing Java peer. Unlike the parameterless
        /// constructor, it sets no style key and wires no Loaded or Unloaded handlers.
        /// </summary>
        public VideoPlayer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Detaches from the shared player and from the app's Suspending event so an unloaded
        /// control stops reacting. Playback itself is not stopped here.
        /// </summary>
        private void VideoPlayer_Unloaded(object sender, RoutedEventArgs e)
        {
            Application.Current.Suspending -= OnSuspending;
            CrossMediaManager.Current.PositionChanged -= OnPositionChanged;
            CrossMediaManager.Current.StateChanged -= OnStateChanged;
            CrossMediaManager.Current.MediaItemFailed -= OnMediaItemFailed;
            CrossMediaManager.Current.MediaItemFinished -= OnMediaItemFinished;
        }

        /// <summary>
        /// Resets the displayed state, stops whatever the shared player was doing, then attaches
        /// the handlers. Each -= before += keeps a repeated Loaded from subscribing the same
        /// handler twice.
        /// </summary>
        private void VideoPlayer_Loaded(object sender, RoutedEventArgs e)
        {
            // Setting CurrentPosition to zero never seeks in OnCurrentPositionChanged, so this
            // reset does not move the player.
            CurrentPosition         = TimeSpan.Zero;
            StaticImageVisibility   = Visibility.Visible;
            Progress                = 0;

            Application.Current.Suspending -= OnSuspending;
            Application.Current.Suspending += OnSuspending;

            if (!CrossMediaManager.Current.IsStopped())
            {
                CrossMediaManager.Current.Stop();
            }

            CrossMediaManager.Current.PositionChanged -= OnPositionChanged;
            CrossMediaManager.Current.PositionChanged += OnPositionChanged;

            CrossMediaManager.Current.StateChanged -= OnStateChanged;
            CrossMediaManager.Current.StateChanged += OnStateChanged;


            CrossMediaManager.Current.MediaItemFailed -= OnMediaItemFailed;
            CrossMediaManager.Current.MediaItemFailed += OnMediaItemFailed;

            CrossMediaManager.Current.MediaItemFinished -= OnMediaItemFinished;
            CrossMediaManager.Current.MediaItemFinished += OnMediaItemFinished;
        }

        /// <summary>
        /// Sizes the control to the video's aspect. When the available space is wider than it is
        /// tall, the whole available size is taken.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            // Manage Fullscreen resizing
            if (availableSize.Width > availableSize.Height)
            {
                base.MeasureOverride(availableSize);

                return availableSize;
            }

            // Manage regular mode
            var expectedHeight = (availableSize.Width / 1.777777) + SliderMargin;
            // Otherwise the height is capped at width / 1.777777 + SliderMargin; for example 360 ×
            // 800 gives a height of about 202.5 + 20 = 222.5. An unbounded height also takes this
            // branch and ends up finite.
            if (availableSize.Height > expectedHeight)
            {
                availableSize.Height = expectedHeight;
            }
            else
            {
                // When the available height is below that cap, the width is derived from it as
                // height × 16 / 9 instead.
                availableSize.Width = availableSize.Height / (9d / 16);
            }

            base.MeasureOverride(availableSize);

            return availableSize;
        }

        /// <summary>
        /// Fetches the template parts, rewires their handlers and starts in the Interactive visual
        /// state.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _videoSurfaceContainer = GetTemplateChild(VideoSurfaceContainerName) as Border;
            _playButton = GetTemplateChild(PlayButtonName) as Button;
            _pauseButton = GetTemplateChild(PauseButtonName) as Button;
            _playbackRateButton = GetTemplateChild(PlaybackRateButtonName) as Button;
            _startInteractiveModeButton = GetTemplateChild(StartInteractiveModeButtonName) as Button;
            _volumeSlider = GetTemplateChild(VolumeSliderName) as Slider;
            _positionSlider = GetTemplateChild(PositionSliderName) as Slider;
            _positionSliderFullscreen = GetTemplateChild(PositionSliderFullscreenName) as Slider;
            _skipBackwardButton = GetTemplateChild(SkipBackwardButtonName) as Button;
            _skipForwardButton = GetTemplateChild(SkipForwardButtonName) as Button;
            _closedCaptionButton = GetTemplateChild(ClosedCaptionButtonName) as Button;

            

            // Each -= before += keeps a re-applied template from attaching a handler twice to the
            // same element.
            _startInteractiveModeButton.Click -= OnInteractiveModeClicked;
            _startInteractiveModeButton.Click += OnInteractiveModeClicked;
            _playButton.Click -= OnPlayClicked;
            _playButton.Click += OnPlayClicked;
            _pauseButton.Click -= OnPauseClicked;
            _pauseButton.Click += OnPauseClicked;
            _skipBackwardButton.Click -= OnSkipBackwardClicked;
            _skipBackwardButton.Click += OnSkipBackwardClicked;
            _skipForwardButton.Click -= OnSkipForwardClicked;
            _skipForwardButton.Click += OnSkipForwardClicked;
            _closedCaptionButton.Click -= OnClosedCaptionClicked;
            _closedCaptionButton.Click += OnClosedCaptionClicked;
            _playbackRateButton.Click -= OnPlaybackRateClicked;
            _playbackRateButton.Click += OnPlaybackRateClicked;
            _volumeSlider.ValueChanged -= OnVolumeChanged;
            _volumeSlider.ValueChanged += OnVolumeChanged;
            // The search for each slider's Thumb is scheduled instead of run now. If no Thumb is
            // found when it runs, drag tracking is skipped for that slider.
            this.GetScheduler()
                .Schedule(() => AttachThumbEventHandlers(_positionSlider));
            this.GetScheduler()
                .Schedule(() => AttachThumbEventHandlers(_positionSliderFullscreen));

            VisualStateManager.GoToState(this, "Interactive", false);
        }

        protected override void OnDataContextChanged()
        {
            // The video surface is rebuilt on every data context change. The rebuild is queued on
            // the control's scheduler and runs after the base handling.
            this.GetScheduler().Schedule(() => { AttachVideoSurface(); });
            base.OnDataContextChanged();
        }

        /// <summary>
        /// Disposes the previous surface view, if any, creates a new VideoView with the control's
        /// Context and hands it to the shared player. Play later reads this view back through
        /// MediaPlayer.VideoView to hide its native controls.
        /// </summary>
        private void AttachVideoSurface()
        {
            _videoSurfaceContainer.Child?.Dispose();
            _videoSurfaceContainer.Child = new MediaManager.Platforms.Android.Video.VideoView(Context);
            CrossMediaManager.Current.MediaPlayer.VideoView = _videoSurfaceContainer.Child as MediaManager.Video.IVideoView;
        }

        /// <summary>
        /// Hooks the slider's Thumb drag events so that player-driven updates are suspended from
        /// the start of a drag until its release.
        /// </summary>
        private void AttachThumbEventHandlers(Slider slider)
        {
            var thumb = slider.FindVisualChild<Thumb>();
            if (thumb != null)

            {
                thumb.DragStarted   -= ThumbOnDragStarted;
                thumb.DragStarted   += ThumbOnDragStarted;
                thumb.DragCompleted -= ThumbOnDragCompleted;
                thumb.DragCompleted += ThumbOnDragCompleted;
            }
        }

        /// <summary>
        /// On release the slider value goes to Seek(double), which treats it as a fraction of
        /// Duration. A NaN value is not sent to the player.
        /// </summary>
        private void ThumbOnDragCompleted(object sender, Windows.UI.Xaml.Controls.Primitives.DragCompletedEventArgs dragCompletedEventArgs)
        {
            if (double.IsNaN(_positionSlider.Value))
            {
                return;
            }

            Seek(_positionSlider.Value);
            _isScrubbing = false;
        }

        private void ThumbOnDragStarted(object sender, Windows.UI.Xaml.Controls.Primitives.DragStartedEventArgs dragStartedEventArgs) => _isScrubbing = true;

        /// <summary>
        /// Counts as user activity, which restarts the overlay's hide timer, then flips
        /// IsClosedCaptionsEnabled for bindings. Nothing here calls the player.
        /// </summary>
        private void OnClosedCaptionClicked(object sender, RoutedEventArgs e)
        {
            _interactiveAction?.OnNext(Unit.Default);
            IsClosedCaptionsEnabled = !IsClosedCaptionsEnabled;
        }

        /// <summary>
        /// Acts only while the player is Playing or Paused, so during loading, buffering or when
        /// stopped the button does nothing and the overlay timer is not restarted.
        /// </summary>
        protected virtual void OnSkipForwardClicked(object sender, RoutedEventArgs e)
        {
            if (!(CrossMediaManager.Current.State == MediaPlayerState.Playing || CrossMediaManager.Current.State == MediaPlayerState.Paused))
            {
                return;
            }

            SkipForward();
            _interactiveAction?.OnNext(Unit.Default);
        }

        private void OnSkipBackwardClicked(object sender, RoutedEventArgs e)
        {
            if (!(CrossMediaManager.Current.State == MediaPlayerState.Playing || CrossMediaManager.Current.State == MediaPlayerState.Paused))
            {
                return;
            }

            SkipBackward();
            _interactiveAction?.OnNext(Unit.Default);
        }

        /// <summary>
        /// Moves 15 s ahead, or to 1 ms before the end when less than that remains. With a 60 s
        /// item, 30 s goes to 45 s, and 50 s (10 s left) goes to 59.999 s. Both values come from
        /// the player, not from the Duration property.
        /// </summary>
        protected virtual void SkipForward()
        {
            TimeSpan position;
            if ((CrossMediaManager.Current.Duration - CrossMediaManager.Current.Position).TotalMilliseconds >
                MillisecondsToSkip)
            {
                position = CrossMediaManager.Current.Position + TimeSpan.FromMilliseconds(MillisecondsToSkip);
            }
            else
            {
                position = CrossMediaManager.Current.Duration - TimeSpan.FromMilliseconds(1);
            }
            Seek(position);
        }

        /// <summary>
        /// Moves 15 s back, stopping at zero. At 20 s it goes to 5 s, at 10 s to 0, and at exactly
        /// 15 s to 0 through the first branch.
        /// </summary>
        protected virtual void SkipBackward()
        {
            TimeSpan position;
            if (CrossMediaManager.Current.Position.TotalMilliseconds >= MillisecondsToSkip)
            {
                position = CrossMediaManager.Current.Position - TimeSpan.FromMilliseconds(MillisecondsToSkip);
            }
            else
            {
                position = TimeSpan.Zero;
            }
            Seek(position);
        }

        private void OnVolumeChanged(object sender, Windows.UI.Xaml.Controls.Primitives.RangeBaseValueChangedEventArgs e)
        {
            // The slider value is truncated to an integer, so 7.8 becomes 7.
            CrossMediaManager.Current.VolumeManager.CurrentVolume = (int) e.NewValue;
        }

        /// <summary>
        /// Shows the overlay and arms a new hide timer. Rx Timeout raises an error when three
        /// seconds pass without an OnNext, and the error handler then hides the overlay and moves
        /// to the Playing state. The value handler is empty because values only serve to reset the
        /// timeout. The subject is created with Unit.Default, and completing it (on Stopped, Failed
        /// or Paused) ends the timer without hiding anything.
        /// </summary>
        private void OnInteractiveModeClicked(object sender, RoutedEventArgs e)
        {
            IsInteractive = true;
            VisualStateManager.GoToState(this, "Interactive", false);

            _interactiveAction = new ReplayOneSubject<Unit>(Schedulers.Default, Unit.Default);
            _interactiveAction.Timeout(TimeSpan.FromSeconds(3), Schedulers.Default)
                .ObserveOn(UIThread.Current)
                .SubscribeToElement(this,
                                    _ =>
                                    {
                                    },
                                    ex =>
                                    {
                                        IsInteractive = false;
                                        VisualStateManager.GoToState(this, "Playing", false);
                                    });
        }

        /// <summary>
        /// Player state events are dropped completely while a thumb is dragged. Otherwise the
        /// property updates are posted to the UI dispatcher and run with _isLocalUpdate set.
        /// </summary>
        private async void OnStateChanged(object sender, StateChangedEventArgs e)
        {
            if (_isScrubbing == false)
            {
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal,
                                          () =>
                                          {
                                              _isLocalUpdate = true;
                                              switch (e.State)
                                              {
                                                  // Loading and buffering disable scrubbing, and they
                                                  // show the Buffering state only when the overlay is
                                                  // not up.
                                                  case MediaPlayerState.Buffering:
                                                  case MediaPlayerState.Loading:
                                                      IsScrubbEnabled = false;
                                                      if (!IsInteractive)
                                                      {
                                                          VisualStateManager.GoToState(this, "Buffering", false);
                                                      }
                                                      break;

                                                  case MediaPlayerState.Playing:
                                                      VisualStateManager.GoToState(this,
                                                                                   IsInteractive ? "Playing" : "Default",
                                                                                   false);

                                                      Status = e.State.ToStringInvariant();
                                                      // Reapplies the chosen rate, because a rate picked
                                                      // while paused or stopped was ignored by
                                                      // ChangePlaybackRate at that time.
                                                      ChangePlaybackRate((float)PlaybackRate);
                                                      StaticImageVisibility = Visibility.Collapsed;
                                                      IsInteractive = false;
                                                      IsScrubbEnabled = true;
                                                      // Written while _isLocalUpdate is set, so
                                                      // OnIsPlayingChanged does not call back into the
                                                      // player.
                                                      IsPlaying = true;
                                                      OnMediaStarted(this, null);
                                                      // Duration is refreshed from the player on every
                                                      // Playing report, which also brings the ending check
                                                      // in OnPositionChanged up to date.
                                                      Duration = CrossMediaManager.Current.Duration;
                                                      break;
                                                  // Stopped and Failed both bring back the static
                                                  // image and the overlay. Completing
                                                  // _interactiveAction keeps its timer from hiding the
                                                  // overlay later.
                                                  case MediaPlayerState.Stopped:
                                                  case MediaPlayerState.Failed:
                                                      _interactiveAction?.OnCompleted();
                                                      VisualStateManager.GoToState(this, "Interactive", false);
                                                      StaticImageVisibility = Visibility.Visible;
                                                      IsScrubbEnabled = false;
                                                      IsInteractive = true;
                                                      IsPlaying = false;
                                                      break;
                                                  // Paused keeps scrubbing enabled, unlike Stopped, so
                                                  // the position can still be moved while paused.
                                                  case MediaPlayerState.Paused:
                                                      _interactiveAction?.OnCompleted();
                                                      IsScrubbEnabled = true;
                                                      IsInteractive = true;
                                                      IsPlaying = false;
                                                      VisualStateManager.GoToState(this, "Interactive", false);
                                                      break;
                                              }

                                              // Status is set after the switch. The Playing case
                                              // sets it earlier, so ChangePlaybackRate above
                                              // already sees Playing.
                                              Status = e.State.ToStringInvariant();
                                              _isLocalUpdate = false;
                                          });
            }
        }

        /// <summary>
        /// Applies the rate only when Status parses to Buffering, Loading or Playing; any other
        /// state, or a Status that does not parse, leaves the player untouched. The speed is set on
        /// the ExoPlayer PlaybackParameters and the current pitch is carried over, so 0.75 with
        /// pitch 1 becomes speed 0.75 at pitch 1.
        /// </summary>
        private void ChangePlaybackRate(double rate)
        {
            if (Enum.TryParse<MediaPlayerState>(Status, out var state))
            {
                if (state == MediaPlayerState.Buffering || state == MediaPlayerState.Loading || state == MediaPlayerState.Playing)
                {
                    var parameters = CrossMediaManager.Android.Player.PlaybackParameters;
                    CrossMediaManager.Android.Player.PlaybackParameters = new PlaybackParameters((float)rate, parameters.Pitch);
                }
            }
        }

        private void OnMediaStarted(object sender, EventArgs e) => MediaStartedCommand?.StartExecute(null);

        /// <summary>
        /// On the UI thread, starts MediaEndedCommand and then calls Stop, which resets
        /// CurrentPosition and Progress to zero without seeking.
        /// </summary>
        protected async void OnMediaItemFinished(object sender, MediaItemEventArgs e)
        {
            await Dispatcher.RunAsync(CoreDispatcherPriority.Normal,
                                      () =>
                                      {
                                          MediaEndedCommand?.StartExecute(null);
                                          Stop();
                                      });
        }

        /// <summary>
        /// A failure is passed to MediaFileFailedCommand only when Status is not Paused.
        /// </summary>
        private async void OnMediaItemFailed(object sender, MediaItemFailedEventArgs e)
        {
            await Dispatcher.RunAsync(CoreDispatcherPriority.Normal,
                                      () =>
                                      {
                                          if (Status != MediaPlayerState.Paused.ToString())
                                          {
                                              MediaFileFailedCommand?.StartExecute(null);
                                          }
                                      });
        }

        /// <summary>
        /// Copies the player's position into CurrentPosition and Progress with
        /// IsUpdatingPositionFromCallBack set, so neither change callback seeks. Progress uses the
        /// player's own duration, so 30 s of 120 s gives 0.25.
        /// </summary>
        private async void OnPositionChanged(object sender, PositionChangedEventArgs e)
        {
            if (!_isScrubbing)
            {
                var isEnding = false;

                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal,
                                          () =>
                                          {
                                              IsUpdatingPositionFromCallBack = true;
                                              CurrentPosition = e.Position;
                                              Progress = (e.Position.TotalSeconds / CrossMediaManager.Current.Duration.TotalSeconds);
                                              IsUpdatingPositionFromCallBack = false;

                                              // Counts as ending past 95% of the Duration
                                              // property: with 100 s, 96 s is ending and exactly
                                              // 95 s is not.
                                              isEnding = CurrentPosition.TotalSeconds * 100 / Duration.TotalSeconds > 95;

                                              if (isEnding)
                                              {
                                                  if (!_isMediaEndingSent)
                                                  {
                                                      _isMediaEndingSent = true;

                                                      MediaEndingCommand?.StartExecute(null);
                                                  }

                                              }
                                              else
                                              {
                                                  _isMediaEndingSent = false;
                                              }
                                          });
            }
       }

       /// <summary>
       /// From Paused the current item resumes; in any other state Play starts Source again.
       /// </summary>
       private void OnPlayClicked(object sender, RoutedEventArgs e)
        {
            if (CrossMediaManager.Current.State == MediaPlayerState.Paused)
            {
                Resume();

                return;
            }

            Play();
        }

        private void OnPauseClicked(object sender, RoutedEventArgs e) => Pause();

        /// <summary>
        /// Toggles between 1.0 and 0.75 and keeps IsPlaybackRateNormalSpeed in step. Any other rate
        /// is left unchanged, but the click still restarts the overlay timer. The new PlaybackRate
        /// reaches the player through OnPlaybackRateChanged.
        /// </summary>
        private void OnPlaybackRateClicked(object sender, RoutedEventArgs e)
        {
            var currentRate = PlaybackRate;

            if (0.75.Equals(currentRate))
            {
                PlaybackRate = 1.0;
                IsPlaybackRateNormalSpeed = true;
            }
            else if (1.0.Equals(currentRate))
            {
                PlaybackRate = 0.75;
                IsPlaybackRateNormalSpeed = false;
            }

            _interactiveAction?.OnNext(Unit.Default);
        }

        /// <summary>
        /// Pauses when the app is suspended. Pause also restarts the overlay timer if one is armed.
        /// </summary>
        private void OnSuspending(object sender, Windows.ApplicationModel.SuspendingEventArgs e) => Pause();

        #endregion

        #region Public Methods

        /// <summary>
        /// Continues the current item with the parameterless Play instead of reloading Source.
        /// </summary>
        public virtual void Resume()
        {
            IsInteractive = false;
            CrossMediaManager.Current.Play();
        }

        /// <summary>
        /// Source must be set, and AttachVideoSurface must already have given the player a
        /// VideoView, because both are dereferenced here. A local source is passed as its VideoUrl
        /// string, and a remote one is wrapped in a MediaItem marked as a remote DASH stream.
        /// </summary>
        public virtual void Play()
        {
            IsInteractive = false;

            if (Source.IsLocal)
            {
                CrossMediaManager.Current.Play(Source.VideoUrl);
            }
            else
            {
                CrossMediaManager.Current.Play(new MediaItem(Source.VideoUrl){MediaLocation = MediaLocation.Remote, MediaType = MediaType.Dash});
            }
            CrossMediaManager.Current.MediaPlayer.VideoView.ShowControls = false;
        }

        /// <summary>
        /// Restarts the overlay timer before pausing, so the overlay stays up for the next three
        /// seconds.
        /// </summary>
        public virtual void Pause()
        {
            _interactiveAction?.OnNext(Unit.Default);
            CrossMediaManager.Current.Pause();
        }

        /// <summary>
        /// The flag is held around the reset so the CurrentPosition and Progress writes are not
        /// turned into seeks.
        /// </summary>
        public virtual void Stop()
        {
            IsUpdatingPositionFromCallBack = true;
            CrossMediaManager.Current.Stop();
            CurrentPosition = TimeSpan.Zero;
            Progress = 0;
            IsUpdatingPositionFromCallBack = false;
        }

        /// <summary>
        /// Converts a fraction into a time: a Duration of 2:00 × 0.5 gives 1:00.
        /// </summary>
        public virtual void Seek(double progress)
        {
            var position = TimeSpan.FromMilliseconds(Duration.TotalMilliseconds * progress);
            Seek(position);
        }

        /// <summary>
        /// Every seek in this control ends up here, so an override changes how all of them reach
        /// the player.
        /// </summary>
        public virtual void Seek(TimeSpan position)
        {
            CrossMediaManager.Current.SeekTo(position);
        }

        /// <summary>
        /// Hook that OnProgressChanged calls when Progress changes from player updates. It is empty
        /// here, and subclasses can override it.
        /// </summary>
        protected virtual void OnProgressChanged()
        {
        }

        #endregion
    }
}
