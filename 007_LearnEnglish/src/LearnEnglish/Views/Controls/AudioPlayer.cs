/*
 * Wraps the shared CrossMediaManager.Current player in a templated control that plays the remote
 * audio at Source through a play button and a pause button taken from its template. The player's
 * state and position events are subscribed on Loaded, removed on Unloaded and handed to the UI
 * thread, where they drive IsPlaying, Progress, Duration and the Playing, Paused and Error visual
 * states. IsPlaying stays true while paused, which is what lets Play resume the current track
 * instead of starting it over. Setting Stop to true halts playback from outside, and app
 * suspension pauses it.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using MediaManager;
using MediaManager.Media;
using MediaManager.Playback;
using Uno.Extensions;

namespace LearnEnglish.Views.Controls
{
    /// <summary>
    /// Both parts must be Buttons in the control template, since OnApplyTemplate subscribes to
    /// their Click events without a null check.
    /// </summary>
    [TemplatePart(Name = PlayButtonName, Type = typeof(Button))]
    [TemplatePart(Name = PauseButtonName, Type = typeof(Button))]
    public class AudioPlayer : Control
    {
        private const string PlayButtonName = "PART_PlayButton";
        private const string PauseButtonName = "PART_PauseButton";
        private Button _playButton;
        private Button _pauseButton;

        /// <summary>
        /// Only Stop has a change callback; the other properties are plain values, with Progress
        /// kept as a 0-to-1 fraction of the track and Duration copied from the player once it
        /// reports Playing.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(string), typeof(AudioPlayer), new PropertyMetadata(string.Empty)); public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(TimeSpan), typeof(AudioPlayer), new PropertyMetadata(TimeSpan.Zero)); public static readonly DependencyProperty ProgressProperty = DependencyProperty.Register("Progress", typeof(double), typeof(AudioPlayer), new PropertyMetadata(0.0)); public static readonly DependencyProperty IsPlayingProperty = DependencyProperty.Register("IsPlaying", typeof(bool), typeof(AudioPlayer), new PropertyMetadata(false)); public static readonly DependencyProperty StopProperty = DependencyProperty.Register("Stop", typeof(bool), typeof(AudioPlayer), new PropertyMetadata(false, OnStopChanged)); public static readonly DependencyProperty TrackTitleProperty = DependencyProperty.Register("TrackTitle", typeof(string), typeof(AudioPlayer), new PropertyMetadata(string.Empty));

        /// <summary>
        /// Player subscriptions are made in OnLoaded and removed in OnUnloaded, so they exist only
        /// while the control is in the visual tree.
        /// </summary>
        public AudioPlayer()
        {
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
            
            VisualStateManager.GoToState(this, "Paused", false);
        }

        public string Source
        {
            get => (string) GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public TimeSpan Duration
        {
            get => (TimeSpan)GetValue(DurationProperty);
            set => SetValue(DurationProperty, value);
        }

        public double Progress
        {
            get => (double)GetValue(ProgressProperty);
            set => SetValue(ProgressProperty, value);
        }

        public bool IsPlaying
        {
            get => (bool)GetValue(IsPlayingProperty);
            set => SetValue(IsPlayingProperty, value);
        }

        public bool Stop
        {
            get => (bool)GetValue(StopProperty);
            set => SetValue(StopProperty, value);
        }

        /// <summary>
        /// Acts only when Stop becomes true and the player is not already Stopped; because a
        /// dependency property callback fires only on a change of value, Play resets Stop to false
        /// so the next true fires again.
        /// </summary>
        private static void OnStopChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            sender.Maybe<AudioPlayer>(audioPlayer =>
            {
                if ((bool) args.NewValue)
                {
                    if (CrossMediaManager.Current.State != MediaPlayerState.Stopped)
                    {
                        // IsPlaying is cleared before the player is stopped, so any state event
                        // the stop raises is ignored by OnStateChanged, which reacts only while
                        // IsPlaying is true.
                        audioPlayer.IsPlaying = false;
                        audioPlayer.Progress = 0.0;
                        
                        VisualStateManager.GoToState(audioPlayer, "Default", false);
                        
                        audioPlayer.StopPlayer();
                    }
                }
            });
        }

        public string TrackTitle
        {
            get => (string)GetValue(TrackTitleProperty);
            set => SetValue(TrackTitleProperty, value);
        }
        
        private void OnPlayClicked(object sender, RoutedEventArgs e) => Play();
        private void OnPauseClicked(object sender, RoutedEventArgs e) => Pause();

        /// <summary>
        /// When the data context changes, progress and the playing flag are reset and the Paused
        /// state shown; the player itself is neither paused nor stopped here.
        /// </summary>
        protected override void OnDataContextChanged()
        {
            Progress = 0.0;
            IsPlaying = false;

            VisualStateManager.GoToState(this, "Paused", false);
            
            base.OnDataContextChanged();
        }

        private void Pause()
        {
            CrossMediaManager.Current.Pause();
        }

        private void StopPlayer()
        {
            CrossMediaManager.Current.Stop();
        }
        
        /// <summary>
        /// Either resumes the paused track or starts Source from its beginning; repeat is switched
        /// off on each call so a track plays once.
        /// </summary>
        private void Play()
        {
            Stop = false;

            CrossMediaManager.Current.RepeatMode = RepeatMode.Off;

            // Resuming needs both IsPlaying and a Paused player; any other state, such as Stopped
            // after a finished track, falls through to a fresh start.
            if (IsPlaying && CrossMediaManager.Current.State == MediaPlayerState.Paused)
            {
                // When the paused position has reached the duration, seeking to zero makes Play
                // restart from the beginning instead of staying at the end.
                if (CrossMediaManager.Current.Position.TotalMilliseconds >= CrossMediaManager.Current.Duration.TotalMilliseconds)
                {
                    CrossMediaManager.Current.SeekTo(TimeSpan.FromMilliseconds(0));
                }

                CrossMediaManager.Current.Play();

                return;
            }
            
            // IsPlaying is set before Play so that the Loading and Buffering events raised while
            // the track opens are accepted by OnStateChanged.
            IsPlaying = true;
            
            CrossMediaManager.Current.Play(new MediaItem(Source)
            {
                MediaLocation = MediaLocation.Remote,
                MediaType = MediaType.Audio,
            });
        }

        private async void OnMediaItemFailed(object sender, MediaItemFailedEventArgs e) 
        {
        }

        /// <summary>
        /// Every loaded AudioPlayer subscribes to the same player, so the IsPlaying check keeps
        /// instances that did not start playback from reacting to its events.
        /// </summary>
        private async void OnStateChanged(object sender, StateChangedEventArgs e)
        {
            // Player events are handed to the UI dispatcher because dependency properties and
            // visual states must be changed on the UI thread.
            await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, () =>
            {
                if (IsPlaying)
                {
                    switch (e.State)
                    {
                        case MediaPlayerState.Loading:
                        case MediaPlayerState.Buffering:
                            VisualStateManager.GoToState(this, "Playing", false);
                            break;
                        
                        case MediaPlayerState.Playing:
                            Duration = CrossMediaManager.Current.Duration;
                        
                            VisualStateManager.GoToState(this, "Playing", false);
                            break;
                        
                        case MediaPlayerState.Paused:
                            VisualStateManager.GoToState(this, "Paused", false);
                            break;
                        
                        // A finished or stopped track clears IsPlaying, so the next Play click
                        // starts Source again rather than resuming.
                        case MediaPlayerState.Stopped:
                            IsPlaying = false;
                            Progress = 0.0;
                        
                            VisualStateManager.GoToState(this, "Paused", false);
                            break;
                        
                        case MediaPlayerState.Failed:
                            IsPlaying = false;
                            Progress = 0.0;
                        
                            VisualStateManager.GoToState(this, "Error", false);
                            break;
                    }
                }
            });
        }

        private async void OnPositionChanged(object sender, PositionChangedEventArgs e)
        {
            await Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, () =>
            {
                if (IsPlaying)
                {
                    // Progress is position over duration in seconds, so 30 s into a 120 s track
                    // gives 0.25; with a zero duration the double division yields NaN or infinity
                    // rather than throwing.
                    Progress = e.Position.TotalSeconds / CrossMediaManager.Current.Duration.TotalSeconds;
                }
            });
        }

        private void OnUnloaded(object sender, RoutedEventArgs routedEventArgs)
        {
            Application.Current.Suspending -= OnSuspending;
            
            CrossMediaManager.Current.PositionChanged -= OnPositionChanged;
            CrossMediaManager.Current.StateChanged -= OnStateChanged;
            CrossMediaManager.Current.MediaItemFailed -= OnMediaItemFailed;
        }

        /// <summary>
        /// Each handler is removed before it is added, so a repeated Loaded never subscribes it
        /// twice; Init runs on every load.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            Application.Current.Suspending -= OnSuspending;
            Application.Current.Suspending += OnSuspending;
            
            CrossMediaManager.Current.Init();

            CrossMediaManager.Current.PositionChanged -= OnPositionChanged;
            CrossMediaManager.Current.PositionChanged += OnPositionChanged;
            
            CrossMediaManager.Current.StateChanged -= OnStateChanged;
            CrossMediaManager.Current.StateChanged += OnStateChanged;

            CrossMediaManager.Current.MediaItemFailed -= OnMediaItemFailed;
            CrossMediaManager.Current.MediaItemFailed += OnMediaItemFailed;
        }

        private void OnSuspending(object sender, Windows.ApplicationModel.SuspendingEventArgs e)
        {
            Pause();
        }

        /// <summary>
        /// Click handlers are removed before being added, so applying the template again to the
        /// same buttons does not attach them twice.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            _playButton = GetTemplateChild(PlayButtonName) as Button;
            _pauseButton = GetTemplateChild(PauseButtonName) as Button;
            
            _playButton.Click -= OnPlayClicked;
            _playButton.Click += OnPlayClicked;
            
            _pauseButton.Click -= OnPauseClicked;
            _pauseButton.Click += OnPauseClicked;
            
            base.OnApplyTemplate();
        }
    }
}
