/*
 * Builds the view model behind a lesson page. The constructor stores its inputs, resolves the
 * services, and then attaches feeds and commands through one Build call. The Lesson feed is looked
 * up by the summary's id and is the root of most other feeds: bookmark state, the downloadable
 * asset, its size and the grouped activity list. The Download and RemoveDownload intents run
 * dialogs before they call the download service, and they read their inputs from feeds captured on
 * the intents. Every property calls a resolved service field as a delegate, so properties only
 * work after Build has filled those fields.
 */
using System;
using System.Globalization;
using System.Linq;
using LearnEnglish.Business;
using LearnEnglish.Client;
using Umbrella.Web.Transfer;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Web;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Threading.Tasks;
using Environment = Umbrella.Environment.Environment;
using LearnEnglish.Analytics;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;
using Umbrella.Environment.Network;
using Umbrella.Feeds;
using Umbrella.View.MessageDialog;
using Umbrella.Notifications.Toast;
using Umbrella.Navigation.Presentation;
using Umbrella.Analytics.GoogleAnalytics;
using System.Runtime.CompilerServices;

namespace LearnEnglish.Presentation
{
    [Windows.UI.Xaml.Data.Bindable]
    [GeneratedFeeds]
    public partial class LessonPageViewModel : ViewModelBase
    {
        public LessonPageViewModel(LessonSummaryData lessonSummary, Feed<Progress[]> progress, bool navigateToActivity = false)
        {
            // The fields are set before Build because the attached Lesson feed reads
            // _lessonSummary.Id.
            _lessonSummary = lessonSummary;
            _progress = progress;
            _navigateToActivity = navigateToActivity;

            // Services are resolved before Properties and ActiveCommands. The attached feeds and
            // intents call the service fields, which Resolve assigns here.
            Build(
                vb => vb
                    .Services(sb => sb
                        .Resolve(out _lessonService)
                        .Resolve(out _environmentService)
                        .Resolve(out _messageDialogService)
                        .Resolve(out _downloadService)
                        .Resolve(out _toastService)
                        .Resolve(out _bookmarkService)
                        .Resolve(out _settingsService)
                        .Resolve(out _networkService)
                        .Resolve(out _navigationController)
                        .Resolve(out _progressService)
                        .Resolve(out _analyticsService)
                    )
                    .Properties(pb =>  pb
                        .AttachAvvm(LessonSummary, new FeedToAvvmAdapterOptions { OverrideOptions = FeedToAvvmAdapterOverrideOptions.Render | FeedToAvvmAdapterOverrideOptions.Indexing })
                        .Attach(Lesson)
                        .Attach(DownloadProgress)
                        .Attach(DownloadStatus)
                        .Attach(IsBookmarked)
                        .Attach("ScrollStatus", () => string.Empty)
                        .AttachNavigationCommand<AbstractLessonActivityViewModel>("ShowActivity", (ct, activity, nav) => ShowActivity(ct, activity, nav))
                        .AttachNavigationCommand("NavigateBack", (ct, nav) => NavigateBack(ct, nav))
                    )
                    .ActiveCommands(acb => acb
                        .Attach(Bookmark)
                        .Attach(Unbookmark)
                        .Attach(Download)
                        .Attach(RemoveDownload)
                    )
                    .Loaded(OnLoaded)
            );
        }

        #region Properties

        /// <summary>
        /// Tracks the transfer progress of the lesson's downloadable asset. It re-evaluates when
        /// the asset or the download progress changes.
        /// </summary>
        public Feed<double> DownloadProgress => _downloadService()
            .Progress
            .With(DownloadableAsset)
            .Select(p => p.Progress);

        public Feed<TransferState> DownloadStatus => _downloadService()
            .Progress
            .With(DownloadableAsset)
            .Select(p =>
            {
                // Queued, Paused and Running all become Running, so the view and RemoveDownload
                // see a single in-progress state. Every state other than Completed becomes None.
                switch (p.State)
                {
                    case TransferState.Queued:
                    case TransferState.Running:
                    case TransferState.Paused:
                        return TransferState.Running;
                    case TransferState.Completed:
                        return TransferState.Completed;
                    default:
                        return TransferState.None;
                }
            });

        /// <summary>
        /// Capture supplies the current lesson's id as the argument of the bookmark service's
        /// Bookmark intent.
        /// </summary>
        private Intent<Unit> BookmarkCurrentLesson => _bookmarkService()
            .Bookmark
            .Capture(Lesson.Select(l => l.Id));

        public Intent<Unit> Bookmark => this.IntentFromAsync(async ct =>
        {
            try
            {
                // A NoNetworkException is only logged. The "added" toast below is still shown
                // after such a failure.
                await BookmarkCurrentLesson.Execute(ct);
            }
            catch (NoNetworkException)
            {
                this.Log().DebugIfEnabled(() => "Ignore NoNetworkException");
            }

            _toastService().ShowNotification(this.Resources().GetString(null, "Library_Bookmarks_Added"), ToastDuration.Short);
        });

        private Intent<Unit> UnbookmarkCurrentLesson => _bookmarkService()
            .UnBookmark
            .Capture(Lesson.Select(l => l.Id));

        public Intent<Unit> Unbookmark => this.IntentFromAsync(async ct =>
        {
            try
            {
                // As with Bookmark, a missing network is logged and ignored, and the "removed"
                // toast still appears.
                await UnbookmarkCurrentLesson.Execute(ct);
            }
            catch (NoNetworkException)
            {
                this.Log().DebugIfEnabled(() => "Ignore NoNetworkException");
            }

            _toastService().ShowNotification(this.Resources().GetString(null, "Library_Bookmarks_Removed"), ToastDuration.Short);
        });

        /// <summary>
        /// Status comes from DownloadStatus through the Capture below. Running selects the
        /// cancel-confirmation dialog, and any other state selects the delete dialog.
        /// </summary>
        public Intent<Unit> RemoveDownload => this.IntentFromAsync<TransferState, Unit>(async (ct, status) =>
            {
                try
                {
                    var isDownloading = status == TransferState.Running;

                    var result = await _messageDialogService().ShowMessage(
                        ct,
                        mb => isDownloading ? mb.ConfirmCancelMessageDialog() : mb.ConfirmDeleteMessageDialog(),
                        MessageDialogResult.Cancel);

                    // The dialog defaults to Cancel, so dismissing it leaves the download
                    // untouched. Only Ok triggers removal.
                    if (result == MessageDialogResult.Ok)
                    {
                        await _downloadService().RemoveDownload.Execute(ct, DownloadableAsset);
                    }
                }
                catch (NoNetworkException)
                {
                    this.Log().DebugIfEnabled(() => "Ignore NoNetworkException");
                }

                return Unit.Default;
            })
            .Capture(DownloadStatus);

        /// <summary>
        /// The argument is the wifi-only setting, taken from WifiOnlyDownload. The steps are: a
        /// network check, an off-wifi confirmation, a disk-space check and confirmation, and then
        /// the download.
        /// </summary>
        public Intent<Unit> Download => this.IntentFromAsync<bool, Unit>(async (ct, wifiOnlyDownload) =>
            {
                // Only the first value of the availability stream is awaited. With no network, the
                // method throws instead of showing any dialog.
                if (!await _networkService().GetAndObserveIsNetworkAvailable().FirstAsync(ct))
                {
                    throw new NoNetworkException(new Exception("No network while trying to download"));
                }

                // The off-wifi dialog appears only when the setting requires wifi and the current
                // network is not wifi. On wifi, or with the setting off, this step is skipped.
                if (_environmentService().GetNetworkType() != Environment.NetworkCategory.Wifi && wifiOnlyDownload)
                {
                    // If the user declines, the intent returns without checking disk space or
                    // downloading.
                    if (!await ConfirmNetworkDownload.Execute(ct, DownloadLessonSize))
                    {
                        return Unit.Default;
                    }
                }

                var availableDiskSpace = await _environmentService().GetAvailableDiskSpace(ct);

                // Capture supplies the lesson size as the first tuple item, and Execute passes the
                // free disk space as the second.
                if (await ConfirmDownload
                    .Capture(DownloadLessonSize)
                    .Execute(ct, availableDiskSpace))
                {
                    await _downloadService().Download.Execute(ct, DownloadableAsset);
                }

                return Unit.Default;
            })
            .Capture(WifiOnlyDownload);

        /// <summary>
        /// Item1 is the lesson size and Item2 is the free space, both converted with
        /// SizeHelper.ToMb. A margin of 10 must remain. With converted values of 250 and 255, 260
        /// &gt; 255, so the no-space dialog is shown and false is returned. With 250 and 300, the
        /// confirmation dialog appears instead.
        /// </summary>
        private Intent<(long, long), bool> ConfirmDownload => this.IntentFromAsync<(long, long), bool>(async (ct, value) =>
        {
            if (SizeHelper.ToMb(value.Item1) + 10 <= SizeHelper.ToMb(value.Item2))
            {
                // The result is true only when the user picks the Download command. Cancel and
                // dismissal both give false.
                return await _messageDialogService().ShowMessage(
                    ct,
                    mb => mb
                        .TitleResource("ConfirmDownload_Title")
                        .Content(string.Format(CultureInfo.InvariantCulture, this.Resources().GetString(null, "ConfirmDownload_Message"), SizeHelper.ToMb(value.Item1)))
                        .CancelCommand()
                        .CommandResource(MessageDialogResult.Accept, "ConfirmDownload_Download"),
                    MessageDialogResult.Cancel) == MessageDialogResult.Accept;
            }

            // The no-space dialog has only an Ok command. Its result is ignored, and the method
            // always returns false.
            await _messageDialogService().ShowMessage(
                ct,
                mb => mb
                    .TitleResource("NoSpaceToDownload_Title")
                    .ContentResource("NoSpaceToDownload_Body")
                    .OkCommand(),
                MessageDialogResult.Cancel);

            return false;
        });

        /// <summary>
        /// The value is the lesson size, formatted into the off-wifi message after conversion. The
        /// result is true only for Accept, and dismissing the dialog yields Cancel, which is false.
        /// </summary>
        private Intent<long, bool> ConfirmNetworkDownload => this.IntentFromAsync<long, bool>(async (ct, value) =>
            await _messageDialogService().ShowMessage(
                ct,
                mb => mb
                    .TitleResource("MessageHeader_DownloadOffWifi")
                    .Content(string.Format(CultureInfo.InvariantCulture, this.Resources().GetString(null, "MessageText_DownloadOffWifi"), SizeHelper.ToMb(value)))
                    .CancelCommand()
                    .CommandResource(MessageDialogResult.Accept, "ConfirmDownload_Download"),
                MessageDialogResult.Cancel) == MessageDialogResult.Accept);

        /// <summary>
        /// Emits again when either the download-quality setting or the lesson changes. The lesson's
        /// Downloads must contain an entry keyed by the current quality.
        /// </summary>
        private Feed<long> DownloadLessonSize => (_settingsService().DownloadQuality.Get, Lesson)
            .Combine()
            .Select((downloadQuality, lesson) => lesson.Video.Downloads[downloadQuality].Size);

        /// <summary>
        /// The asset is looked up from the lesson service for the current lesson. DownloadProgress,
        /// DownloadStatus and both download intents share it.
        /// </summary>
        private Feed<AssetData> DownloadableAsset => _lessonService().DownloadableLessonAsset.With(Lesson);

        private Feed<bool> WifiOnlyDownload => _settingsService().IsWifiRequired.Get;

        /// <summary>
        /// Bookmark state follows the current lesson's id, so it updates when the lesson feed
        /// emits.
        /// </summary>
        public Feed<bool> IsBookmarked => _bookmarkService()
            .IsBookmarked
            .With(Lesson.Select(l => l.Id));

        /// <summary>
        /// Reshapes each emitted lesson into groups keyed by LessonKey for the page's list.
        /// </summary>
        public Feed<BindableGroup<LessonKey, AbstractLessonActivityViewModel>[]> LessonSummary => Lesson.Select(ToLessonViewModelStructure);

        /// <summary>
        /// Retrieve the <see cref="Lesson"/> model with an update stream
        /// </summary>
        public Feed<LessonData> Lesson => _lessonService()
            .Lesson
            .With(_lessonSummary.Id);

        /// <summary>
        /// The lesson and the progress service's last activity are captured as the tuple input. The
        /// _progress feed from the constructor is passed through to the activity navigation.
        /// </summary>
        private Intent<Unit> NavigateToActivity => this.IntentFromAsync<(LessonData, ActivityData), Unit>(async (ct, input) =>
            {
                await _navigationController().NavigateToLessonActivity(ct, input.Item1, input.Item2, _progress);

                return Unit.Default;
            })
            .Capture(Lesson)
            .Capture(_progressService().LastActivity);

        #endregion
    }
}
