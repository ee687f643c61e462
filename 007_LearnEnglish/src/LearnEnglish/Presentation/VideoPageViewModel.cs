/*
 * Drives the lesson video page by combining lesson data, download state and player events into
 * bindable feeds, and by tracking viewing analytics. The constructor resolves service factories
 * and attaches states, feeds and commands. The video source is built from the download flag and
 * the lesson URL, and it feeds the formatted lesson and its transcript. The player position,
 * sampled every 250 ms, selects the current transcript item. Player status, format and fullscreen
 * changes start, resume and stop performance events. OnLoaded sets up orientation, system UI and
 * analytics bindings on first load, and Dispose reverses the orientation and system UI setup and
 * reports how far the viewer got.
 */
using LearnEnglish.Client;
using LearnEnglish.Business;
using MediaManager.Playback;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Environment.ApplicationOrientation;
using Umbrella.Feeds;
using Umbrella.View.Legacy;
using Windows.Graphics.Display;
using Uno.UI;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Android.App;
using Uno.Extensions;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.Feeds;
using Uno.Extensions.Reactive;
using velneNex.Umbrella.Presentation.Light.Extensions.ActiveCommands;
using velneNex.Umbrella.Presentation.Light.Extensions.Services;
using velneNex.Umbrella.Extensions;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Environment.Network;
using Umbrella.Navigation.Presentation;
using Umbrella.View.MessageDialog;

namespace LearnEnglish.Presentation
{
    [Windows.UI.Xaml.Data.Bindable]
    [GeneratedFeeds]
    public partial class VideoPageViewModel : ActivityPageBaseViewModel
    {
        /// <summary>
        /// Service factories filled in by Build; each use calls the factory, as in
        /// _analyticsService().
        /// </summary>
        private Func<INavigationController> _navigationController;
        private Func<ILessonService> _lessonService;
        private Func<ISynchronizationService> _preferenceService;
        private Func<IDownloadService> _downloadService;
        private Func<IProgressService> _progressService;
        private Func<INetworkService> _networkService;
        private Func<IMessageDialogService> _messageDialogService;
        private Func<IGoogleAnalyticsService> _analyticsService;
        private Func<ISettingsService> _settingsService;
        private Func<IDiagnosticsService> _diagnosticsService;
        /// <summary>
        /// IsPlaying value read by DisplayViewingPoint before it pauses, so HideViewingPoint can
        /// return to the same playing state.
        /// </summary>
        private bool _playerStateBeforeViewingPoint;

        /// <summary>
        /// Cleared after the first OnMediaStarted, so the Started event and the video progress
        /// update happen once per view model.
        /// </summary>
        private bool _firstStart = true;

        /// <summary>
        /// Separates the first Loading or Buffering status, logged as "Initial Buffering", from
        /// later ones logged as "Buffering".
        /// </summary>
        private bool _firstBufferingState = true;

        /// <summary>
        /// Performance events are kept and resumed rather than recreated; _activeAnalytic always
        /// refers to whichever state event HandleVideoStateChange last started.
        /// </summary>
        private AnalyticPerformanceEvent _videoFormatAnalytic;
        private AnalyticPerformanceEvent _activeAnalytic;
        private AnalyticPerformanceEvent _initialBufferingAnalytic;
        private AnalyticPerformanceEvent _bufferingAnalytic;
        private AnalyticPerformanceEvent _playingAnalytic;
        private AnalyticPerformanceEvent _pausedAnalytic;
        private AnalyticPerformanceEvent _fullScreenModeAnalytic;
        private AnalyticPerformanceEvent _portraitModeAnalytic;

        /// <summary>
        /// Set by OnMediaEnded; Dispose then reports "100" as the drop-off value instead of the
        /// stored progress.
        /// </summary>
        private bool _hasEnded;

        public VideoPageViewModel(LessonData lesson, Feed<Progress[]> progress)
            : base(lesson: lesson, activity: null, progress: progress)
        {
            // Resolves services, registers properties for the view (IsFullscreen starts at false),
            // registers commands and hooks OnLoaded for each page load.
            this.Build(
                vb => vb
                    .Services(sb => sb
                        .Resolve(out _navigationController)
                        .Resolve(out _lessonService)
                        .Resolve(out _preferenceService)
                        .Resolve(out _downloadService)
                        .Resolve(out _progressService)
                        .Resolve(out _networkService)
                        .Resolve(out _messageDialogService)
                        .Resolve(out _analyticsService)
                        .Resolve(out _settingsService)
                        .Resolve(out _diagnosticsService)
                    )
                    .Properties(pb => pb
                        .Attach(FormattedLesson)
                        .Attach(CurrentPosition)
                        .Attach(CurrentTranscriptItem)
                        .Attach(IsInteractive)
                        .Attach(IsFullscreen, () => false)
                        .Attach(IsPlaying)
                        .Attach(Status)
                        .Attach(Format)
                        .Attach(ScrollPosition)
                        .Attach(IsClosedCaptionsEnabled)
                        .Attach(SelectedViewingPoint)
                        .Attach(IsFullscreenWithClosedCaptions)
                        .Attach(CurrentProgress)
                    )
                    .ActiveCommands(ab => ab
                        .Attach(OnMediaFileFailed)
                        .Attach(OnMediaStarted)
                        .Attach(OnMediaEnding)
                        .Attach(OnMediaEnded)
                        .Attach(SeekToPosition)
                        .Attach(HideViewingPoint)
                        .Attach(DisplayViewingPoint)
                        .Attach(NextActivityFromVideo)
                    )
                    .Loaded(OnLoaded)
            );
        }

        /// <summary>
        /// Mirrors the diagnostics service's EnableVideoDebug feed.
        /// </summary>
        private Feed<bool> ShowDebugOverlay { get; } = GetFeed(that => that._diagnosticsService().EnableVideoDebug.Get);

        /// <summary>
        /// Capture supplies the current IsSurveysEnabled value as surveysEnabled; the base exit
        /// finishes before CheckForSurvey, which receives navigation to the next activity as its
        /// continuation.
        /// </summary>
        private Intent<Unit> NextActivityFromVideo { get; } = GetIntent(that => that.IntentFromAsync<bool>(async (ct, surveysEnabled) =>
        {
            await that.OnBaseActivityExit(ct);
            await that.CheckForSurvey(ct, ct2 => that._navigationController().NavigateToNextActivity(ct2, that.Lesson, that.Activity, that.Progress, true, true), surveysEnabled);
        }).Capture(that._settingsService().IsSurveysEnabled.Get));

        private Intent<Unit> OnMediaFileFailed { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
            // Takes only the first reported availability; when the network is available, a media
            // failure shows no dialog.
            var isAvailable = await that._networkService().GetAndObserveIsNetworkAvailable().FirstAsync(ct);
            if (isAvailable == false)
            {
                await that._messageDialogService().ShowMessage(
                    ct,
                    mb => mb
                        .Title(that.Resources().GetString(null, "NoNetwork_Error_Title"))
                        .Content(that.Resources().GetString(null, "NoNetwork_Error_Body"))
                        .OkCommand());
            }
        }));

        private Intent<Unit> OnMediaStarted { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
            // The first start logs "Started" and records the lesson's video progress as Completed;
            // later starts do nothing.
            if (that._firstStart)
            {
                that._analyticsService().LogEvent("Video", "Started");
                await that._progressService().VideoProgress.Execute(ct, (that.Lesson, ProgressStatus.Completed));
                that._firstStart = false;
            }

            return Unit.Default;
        }));

        /// <summary>
        /// Logs the completion event when playback is ending, before OnMediaEnded stops the timers.
        /// </summary>
        private Intent<Unit> OnMediaEnding { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
            that._analyticsService().LogEvent("Video", "Completed");
        }));

        private Intent<Unit> OnMediaEnded { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
            // _activeAnalytic needs no separate Stop because it always points at one of the state
            // events stopped here.
            that._videoFormatAnalytic?.Stop();
            that._initialBufferingAnalytic?.Stop();
            that._bufferingAnalytic?.Stop();
            that._playingAnalytic?.Stop();
            that._pausedAnalytic?.Stop();
            that._fullScreenModeAnalytic?.Stop();
            that._portraitModeAnalytic?.Stop();
            that._hasEnded = true;

            // Writing 1 and then 0 makes the final write differ from the previous value, even when
            // the position already held 0.
            await that.ScrollPosition.Set.Execute(ct, 1);
            await that.ScrollPosition.Set.Execute(ct, 0);
        }));

        /// <summary>
        /// One-element array holding the lesson's progress status, or 0 when no Progress entry has
        /// the lesson id; SingleOrDefault throws if two entries share that id.
        /// </summary>
        protected override Feed<int[]> ActivityProgress { get; } = GetFeed(that => that
            .FeedFromAsync<Progress[], int[]>(async (ct, val) => new[]
            {
                val.SingleOrDefault(p => p.ItemId == that.Lesson.Id)?.Status
                ?? 0
            })
            .With(that.Progress));

        /// <summary>
        /// Rebuilt on every VideoSource change, so transcript items are new TranscriptItemViewModel
        /// instances each time.
        /// </summary>
        private Feed<Lesson> FormattedLesson { get; } = GetFeed(that => that
            .VideoSource
            .Select(s => that.ToFormattedLesson(s)));

        /// <summary>
        /// Segments and Transcript are null when the lesson video has none; each transcript entry
        /// is wrapped with this view model as its parent.
        /// </summary>
        private Lesson ToFormattedLesson(VideoSource source)
        {
            return new Lesson
            {
                Segments = this.Lesson.Video.Segments?.ToArray(),
                SpeakersNames = this.Lesson?.SpeakersNames,
                Title = this.Lesson?.Title,
                Transcript = this.Lesson.Video.Transcript?.Select(t => new TranscriptItemViewModel(t, this)).ToArray(),
                Source = source
            };
        }

        /// <summary>
        /// Dynamic property registered in Build; UpdateOrientation pushes new values into it
        /// through its observer.
        /// </summary>
        private IDynamicProperty<bool> IsFullscreen => this.GetProperty<bool>("IsFullscreen");

        /// <summary>
        /// Emits a new VideoSource whenever the downloaded flag or the URL changes; IsLocal comes
        /// from IsDownloaded.
        /// </summary>
        private Feed<VideoSource> VideoSource { get; } = GetFeed(that => that
            .FeedFromAsync<(bool IsLocal, string VideoUrl), VideoSource>(async (ct, input) => new VideoSource() { VideoUrl = input.VideoUrl, IsLocal = input.IsLocal })
            .With(that.IsDownloaded)
            .With(that.LessonVideoUrl)
        );

        private Feed<bool> IsDownloaded { get; } = GetFeed(that => that._downloadService().IsDownloaded.With(that.Lesson.Id));

        private Feed<string> LessonVideoUrl { get; } = GetFeed(that => that._lessonService().LessonVideoUrl.With(that.Lesson));

        /// <summary>
        /// Feed view of IsFullscreen, bound on first load to TrackFullscreenModeChanged.
        /// </summary>
        private Feed<bool> IsFullscreenState { get; } = GetFeed(that => that.FeedFromObservable(() => that.IsFullscreen.Value.AsObservable()));

        /// <summary>
        /// Starts true; the states below without an initial value stay unset until the view or a
        /// command writes them.
        /// </summary>
        private State<bool> IsInteractive { get; } = GetState(that => that.StateFromValue(true));

        private State<bool> IsPlaying { get; } = GetState(that => that.State<bool>());

        private State<double> ScrollPosition { get; } = GetState(that => that.State<double>());

        private State<bool> IsClosedCaptionsEnabled { get; } = GetState(that => that.State<bool>());

        private State<TimeSpan> CurrentPosition { get; } = GetState(that => that.State<TimeSpan>());

        private State<MediaPlayerState> Status { get; } = GetState(that => that.State<MediaPlayerState>());

        private State<string> Format { get; } = GetState(that => that.State<string>());

        /// <summary>
        /// Fraction of the video watched; Dispose multiplies it by 100 for the drop-off event.
        /// </summary>
        private State<double> CurrentProgress { get; } = GetState(that => that.StateFromValue(0.0));

        private State<ViewingPointData> SelectedViewingPoint { get; } = GetState(that => that.State<ViewingPointData>());

        private Intent<ViewingPointData, Unit> DisplayViewingPoint { get; } = GetIntent(that => that.IntentFromAsync<ViewingPointData>(async (ct, vp) =>
        {
            // The playing state must be read before it is set to false, otherwise HideViewingPoint
            // would always restore a paused player.
            that._playerStateBeforeViewingPoint = await that.IsPlaying.Get.ToTask(ct);
            await that.SelectedViewingPoint.Set.Execute(ct, vp);
            await that.IsPlaying.Set.Execute(ct, false);
            
            // The caption anchor is logged both as the event label and in the dictionary keyed 6.
            that._analyticsService().LogEvent("Video", "LearningPoint Viewing", vp.CaptionAnchor, null, new Dictionary<int, string> { { 6, vp.CaptionAnchor } });
        }));

        private Intent<Unit> HideViewingPoint { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
            // If DisplayViewingPoint never ran, the stored state is false and playback stays
            // paused.
            await that.SelectedViewingPoint.Set.Execute(ct, (ViewingPointData)null);
            await that.IsPlaying.Set.Execute(ct, that._playerStateBeforeViewingPoint);
        }));

        private Intent<TranscriptItemViewModel, Unit> SeekToPosition { get; } = GetIntent(that => that.IntentFromAsync<TranscriptItemViewModel>(async (ct, item) =>
        {
            // Ellipsis entries mark gaps and are not seekable; StartTime is in milliseconds, so
            // 1500 seeks to 1.5 s.
            if (item.TranscriptItem.IsEllipsis) return;
            await that.CurrentPosition.Set.Execute(ct, TimeSpan.FromMilliseconds(item.TranscriptItem.StartTime));
        }));

        /// <summary>
        /// True only when captions are enabled, the view is fullscreen and the current transcript
        /// item exists, is not an ellipsis and has content.
        /// </summary>
        private Feed<bool> IsFullscreenWithClosedCaptions { get; } = GetFeed(that => (
                that.IsClosedCaptionsEnabled.Get,
                that.IsFullscreen.AsFeed(),
                that.CurrentTranscriptItem)
            .Combine()
            .Select((closedCaptions, fullscreen, segment) => closedCaptions && fullscreen && segment != null && !segment.TranscriptItem.IsEllipsis && segment.TranscriptItem.Content.HasValue()));

        /// <summary>
        /// Limits transcript lookups to at most one per 250 ms, however often the player reports
        /// its position.
        /// </summary>
        private Feed<TimeSpan> CurrentPositionSampled { get; } = GetFeed(that => that
            .FeedFromObservable(
                () => that
                    .CurrentPosition
                    .Get
                    .ToObservable()
                    .Sample(TimeSpan.FromMilliseconds(250), Schedulers.Default)
            )
        );

        /// <summary>
        /// Picks the last item starting at or before the position plus 250 ms; with items at 0,
        /// 1000 and 2000 ms and a position of 800 ms, the limit is 1050 ms, so the 1000 ms item is
        /// chosen. This relies on the transcript being ordered by StartTime. A null match is
        /// filtered out, so no value is emitted.
        /// </summary>
        private Feed<TranscriptItemViewModel> CurrentTranscriptItem { get; } = GetFeed(that => (
                that.FormattedLesson,
                that.CurrentPositionSampled)
            .Combine()
            .Select(
                (l, p) => l
                    .Transcript
                    ?.LastOrDefault(s => s.TranscriptItem.StartTime <= p.TotalMilliseconds + 250)
            )
            .Where(i => i != null)
        );

        /// <summary>
        /// The captured IsPlaying value arrives as PageIsVisible; mode events switch only while it
        /// is true.
        /// </summary>
        private Intent<bool, Unit> TrackFullscreenModeChanged { get; } = GetIntent(that => that
            .IntentFromAsync<(bool PageIsVisible, bool IsFullscreen), Unit>(async (ct, input) =>
            {
                if (input.PageIsVisible)
                    that.HandleVideoModeChange(input.IsFullscreen);
                return Unit.Default;
            })
            .Capture(that.IsPlaying.Get)
        );

        private Intent<string, Unit> TrackVideoResolutionFormat { get; } = GetIntent(
            that => that.IntentFromAsync<string, Unit>(async (ct, format) =>
            {
                // The previous resolution event is disposed rather than stopped, since a new one
                // is started for each format.
                if (that._videoFormatAnalytic != null)
                    that._videoFormatAnalytic.Dispose();
                
                // Replaces '*' with 'x', so "1280*720" is logged as "1280x720".
                var fixedFormat = format.Replace('*', 'x');
                that._videoFormatAnalytic = that._analyticsService().LogPerformanceEvent("Video", "Resolution Changed", fixedFormat);

                return Unit.Default;
            })
        );

        private Intent<MediaPlayerState, Unit> TrackVideoStatusChange { get; } = GetIntent(that => that.IntentFromAsync<MediaPlayerState, Unit>(async (ct, status) =>
        {
            switch (status)
            {
                // Loading and Buffering share one path; only the first such status counts as
                // initial buffering.
                case MediaPlayerState.Loading:
                case MediaPlayerState.Buffering:
                    if (that._firstBufferingState)
                    {
                        that._firstBufferingState = false;
                        that._initialBufferingAnalytic = that.HandleVideoStateChange(that._initialBufferingAnalytic, "Initial Buffering");
                    }
                    else
                    {
                        that._bufferingAnalytic = that.HandleVideoStateChange(that._bufferingAnalytic, "Buffering");
                    }
                    break;
                case MediaPlayerState.Playing:
                    // Reads the current fullscreen flag, here named pageIsVisible, and resumes the
                    // matching mode event before the Play event.
                    var pageIsVisible = await that.IsFullscreen.Value.FirstAsync(ct);
                    that.HandleVideoModeChange(pageIsVisible);

                    that._playingAnalytic = that.HandleVideoStateChange(that._playingAnalytic, "Play");
                    break;
                case MediaPlayerState.Paused:
                    // A pause stops both mode timers, so time spent paused is not counted as
                    // fullscreen or portrait viewing.
                    that.PauseVideoModeAnalytics();

                    that._pausedAnalytic = that.HandleVideoStateChange(that._pausedAnalytic, "Pause");
                    break;
                case MediaPlayerState.Failed:
                    that._analyticsService().LogEvent("Video", "Failure");
                    break;
                // Any other status stops the active state event and the mode events without
                // starting a new one.
                default:
                    that._activeAnalytic?.Stop();

                    that.PauseVideoModeAnalytics();
                    break;
            }
            return Unit.Default;
        }));

        /// <summary>
        /// Stops without discarding, so ToggleAnalytics can later resume the same event.
        /// </summary>
        private void PauseVideoModeAnalytics()
        {
            _portraitModeAnalytic?.Stop();
            _fullScreenModeAnalytic?.Stop();
        }

        /// <summary>
        /// Fullscreen and portrait timers are mutually exclusive; the one not chosen is stopped.
        /// </summary>
        private void HandleVideoModeChange(bool isFullscreen)
        {
            if (isFullscreen == true)
            {
                _fullScreenModeAnalytic = this.ToggleAnalytics(_portraitModeAnalytic, _fullScreenModeAnalytic, "Fullscreen Mode");
            }
            else
            {
                _portraitModeAnalytic = this.ToggleAnalytics(_fullScreenModeAnalytic, _portraitModeAnalytic, "Portrait Mode");
            }
        }

        /// <summary>
        /// Stops the other mode's event, then creates this mode's event on first use or resumes it
        /// afterwards, and returns it for the caller to store.
        /// </summary>
        private AnalyticPerformanceEvent ToggleAnalytics(AnalyticPerformanceEvent old, AnalyticPerformanceEvent @new, string mode)
        {
            old?.Stop();

            if (@new == null)
            {
                @new = this._analyticsService().LogPerformanceEvent("Video", mode);
            }
            else
            {
                @new.Resume();
            }
            return @new;
        }

        /// <summary>
        /// Stops whichever state event was running, then creates or resumes the requested one and
        /// records it as active, so at most one state timer runs.
        /// </summary>
        private AnalyticPerformanceEvent HandleVideoStateChange(AnalyticPerformanceEvent analytic, string action)
        {
            this._activeAnalytic?.Stop();

            if (analytic == null)
            {
                analytic = this._analyticsService().LogPerformanceEvent("Video", action);
            }
            else
            {
                analytic.Resume();
            }
            this._activeAnalytic = analytic;
            return this._activeAnalytic;
        }

        /// <summary>
        /// As an async void method, it returns to the caller at the first await that does not
        /// complete immediately, and base.Dispose runs only after the system UI and orientation
        /// work.
        /// </summary>
        public override async void Dispose(bool disposing)
        {
            if (disposing)
            {
                _videoFormatAnalytic?.Dispose();
                _initialBufferingAnalytic?.Dispose();
                _bufferingAnalytic?.Dispose();
                _playingAnalytic?.Dispose();
                _pausedAnalytic?.Dispose();
                _fullScreenModeAnalytic?.Dispose();
                _portraitModeAnalytic?.Dispose();

                // Example: a progress of 0.437 is logged as "43", because the cast truncates; a
                // finished video is logged as "100".
                var progress = await this.CurrentProgress.Get.ToTask(CancellationToken.None);
                this._analyticsService().LogEvent("Video", "Drop Off", _hasEnded ? "100" : ((int)(progress * 100)).ToStringInvariant());

                // Clears the Fullscreen and ImmersiveSticky flags and locks the display to
                // portrait before the event handlers are removed.
                await this.ShowHideStatusBar(CancellationToken.None, false);
                await this.ResetOrientation(CancellationToken.None);
                // Unsubscribing keeps the window and application from calling back into a disposed
                // view model.
                Windows.UI.Xaml.Window.Current.SizeChanged -= this.UpdateOrientation;
                Windows.UI.Xaml.Application.Current.Resuming -= this.OnResuming;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on the dispatcher because display preferences and the status bar belong to the UI
        /// thread.
        /// </summary>
        private async Task ResetOrientation(CancellationToken ct)
        {
            await (await this.GetDispatcher(ct)).Run(async () =>
            {
                DisplayInformation.AutoRotationPreferences = DisplayOrientations.Portrait;
                await StatusBar.GetForCurrentView().ShowAsync();
            }, ct);
        }

        /// <summary>
        /// Setup runs only on the first load, while the scroll reset runs on every load.
        /// </summary>
        private async Task OnLoaded(CancellationToken ct, bool firstLoad)
        {
            if (firstLoad)
            {
                await (await this.GetDispatcher(ct)).Run(async () =>
                {
                    // Allows rotation to landscape, flipped landscape and portrait while the video
                    // page is shown.
                    DisplayInformation.AutoRotationPreferences = DisplayOrientations.Landscape | DisplayOrientations.Portrait | DisplayOrientations.LandscapeFlipped;
                    await StatusBar.GetForCurrentView().HideAsync();
                }, ct);
                
                // Orientation changes arrive as window size changes; resuming can drop the system
                // UI flags, so both events trigger a refresh.
                Window.Current.SizeChanged += UpdateOrientation; 
                Windows.UI.Xaml.Application.Current.Resuming += OnResuming;

                await ShowHideStatusBar(ct, show: true);
                // Applies the current orientation once, because SizeChanged fires only on later
                // changes.
                UpdateOrientation(null, null);
                // Binding these intents connects format, status and fullscreen changes to the
                // analytics handlers for the page's lifetime.
                TrackVideoResolutionFormat.Bind(Format.Get);
                TrackVideoStatusChange.Bind(Status.Get);
                TrackFullscreenModeChanged.Bind(IsFullscreenState);
            }

            await ScrollPosition.Set.Execute(ct, 0);
        }

        /// <summary>
        /// After the app resumes, re-applies the Fullscreen and ImmersiveSticky flags and the
        /// orientation.
        /// </summary>
        private async void OnResuming(object sender, object e)
        {
            await ShowHideStatusBar(ct: CancellationToken.None, show: true);
            UpdateOrientation(null, null);
        }

        /// <summary>
        /// Landscape counts as fullscreen; the value is pushed into IsFullscreen, and only the
        /// HideNavigation bit is set or cleared, so the other system UI flags are kept.
        /// </summary>
        private async void UpdateOrientation(object sender, object e)
        {            
            await (await this.GetDispatcher(CancellationToken.None)).Run(async () =>
            {
                var isFullscreen = ApplicationView.GetForCurrentView().Orientation == ApplicationViewOrientation.Landscape;
                (IsFullscreen.Value as IObserver<bool>).OnNext(isFullscreen);

                var activity = ContextHelper.Current as Activity;
                var orientation = (int)activity.Window.DecorView.SystemUiVisibility;

                if (isFullscreen)
                {
                    orientation |= (int)Android.Views.SystemUiFlags.HideNavigation;
                }
                else
                {
                    orientation &= ~(int)Android.Views.SystemUiFlags.HideNavigation;
                }

                activity.Window.DecorView.SystemUiVisibility = (Android.Views.StatusBarVisibility)orientation;
            });
        }

        /// <summary>
        /// Only the Fullscreen and ImmersiveSticky bits change: true sets both, false clears both,
        /// and every other flag in SystemUiVisibility is kept.
        /// </summary>
        private async Task ShowHideStatusBar(CancellationToken ct, bool show)
        {
            await (await this.GetDispatcher(ct)).Run(
                async () => {
                    var activity = ContextHelper.Current as Activity;
                    var orientation = (int)activity.Window.DecorView.SystemUiVisibility;
                                                            
                    if (show)
                    {
                        orientation |= (int)Android.Views.SystemUiFlags.Fullscreen;
                        orientation |= (int)Android.Views.SystemUiFlags.ImmersiveSticky;
                    }
                    else
                    {
                        orientation &= ~(int)Android.Views.SystemUiFlags.Fullscreen;
                        orientation &= ~(int)Android.Views.SystemUiFlags.ImmersiveSticky;
                    }

                    activity.Window.DecorView.SystemUiVisibility = (Android.Views.StatusBarVisibility)orientation;
                });
        }
    }
}
