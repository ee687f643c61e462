/*
 * Lesson page view model feeds: Build resolves the services into fields and exposes lesson feeds
 * and commands to the bound view. The feeds below are LazyFeedProperty values, each built from a
 * factory that receives the owning view model as that. Those factories read services through the
 * fields that Build fills, calling each field as a method. The download size, downloadable asset
 * and Wi-Fi setting feeds are derived from the lesson and settings feeds.
 */
using LearnEnglish.Business;
using LearnEnglish.Client;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Threading.Tasks;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Feeds;
using Umbrella.Navigation.Presentation;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Presentation.Light;
using Umbrella.Notifications.Toast;
using Umbrella.View.MessageDialog;
using Umbrella.Web;
using Umbrella.Web.Transfer;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using Windows.UI.Xaml.Data;


namespace LearnEnglish.Presentation
{
    [Bindable]
    [GeneratedFeeds]
    public partial class LessonPageViewModel : ViewModelBase, IFeedStore
    {
        /// <summary>
        /// Resolve stores each service in the field passed by out, which the feed factories below
        /// call to reach it. The Properties block exposes feeds and navigation commands to the
        /// view, and ScrollStatus always starts as an empty string. ActiveCommands registers the
        /// bookmark and download actions, and OnLoaded runs when the page loads.
        /// </summary>
        private IViewModelBuilder Build(IViewModelBuilder vb) => vb
            .Services(sb => sb
                .Resolve<ILessonService>(out _lessonService)
                .Resolve<Umbrella.Environment.Environment.IEnvironmentService>(out _environmentService)
                .Resolve<IMessageDialogService>(out _messageDialogService)
                .Resolve<IDownloadService>(out _downloadService)
                .Resolve<IToastNotificationService>(out _toastService)
                .Resolve<IBookmarkService>(out _bookmarkService)
                .Resolve<ISettingsService>(out _settingsService)
                .Resolve<Umbrella.Environment.Network.INetworkService>(out _networkService)
                .Resolve<INavigationController>(out _navigationController)
                .Resolve<IProgressService>(out _progressService)
                .Resolve<IGoogleAnalyticsService>(out _analyticsService)
            )
            .Properties(pb => pb
                .AttachAvvm(LessonSummary, new FeedToAvvmAdapterOptions { OverrideOptions = FeedToAvvmAdapterOverrideOptions.All })
                .Attach(Lesson)
                .Attach(DownloadProgress)
                .Attach(DownloadStatus)
                .Attach(IsBookmarked)
                .Attach("ScrollStatus", () => string.Empty)
                .AttachNavigationCommand<AbstractLessonActivityViewModel>(nameof(ShowActivity), ShowActivity)
                .AttachNavigationCommand(nameof(NavigateBack), NavigateBack)
            )
            .ActiveCommands(acb => acb
                .Attach(Bookmark)
                .Attach(Unbookmark)
                .Attach(Download)
                .Attach(RemoveDownload)
            )
            .Loaded(OnLoaded);


        #region Download
        /// <summary>
        /// Takes the download size and the free storage space and yields whether the download may
        /// go ahead.
        /// </summary>
        private Intent<(long downloadSize, long availableStorageSpace), bool> ConfirmDownload { get; } =
            new LazyFeedProperty<LessonPageViewModel, Intent<(long downloadSize, long availableStorageSpace), bool>>((that) =>
                that
                    .IntentFromAsync(async (ct, inputs) =>
                    {
                        var (downloadSize, availableStorageSpace) = inputs;

                        // The check is strict, so a download exactly the size of the free space
                        // passes; a 500 size with 400 free goes into this branch.
                        if (downloadSize > availableStorageSpace)
                        {
                            // The no-space message is awaited with the intent's own cancellation
                            // token before false is returned.
                            await that._messageDialogService()
                                .ShowMessage(
                                    ct,
                                    mb => mb
                                        .TitleResource("NoSpaceToDownload_Title")
                                        .ContentResource("NoSpaceToDownload_Body")
                                        .OkCommand());

                            return false;
                        }

                        return true;
                    })
            );
        #endregion

        #region Model
        /// <summary>
        /// Combines the download quality setting with the lesson and recomputes when either one
        /// changes, reading the size of the download stored under that quality key.
        /// </summary>
        private Feed<long> DownloadLessonSize { get; } =
            new LazyFeedProperty<LessonPageViewModel, Feed<long>>((that) =>
                (that._settingsService().DownloadQuality.Get, that.Lesson)
                    .Combine()
                    .Select((downloadQuality, lesson) => lesson.Video.Downloads[downloadQuality].Size)
            );

        /// <summary>
        /// The lesson service's downloadable asset feed, applied to the current lesson feed.
        /// </summary>
        private Feed<AssetData> DownloadableAsset { get; } =
            new LazyFeedProperty<LessonPageViewModel, Feed<AssetData>>((that) =>
                that._lessonService()
                    .DownloadableLessonAsset
                    .With(that.Lesson)
            );
        #endregion

        /// <summary>
        /// Mirrors the settings flag for whether downloads need Wi-Fi.
        /// </summary>
        private Feed<bool> WifiOnlyDownload { get; } = new LazyFeedProperty<LessonPageViewModel, Feed<bool>>((that) => that._settingsService().IsWifiRequired.Get);
    }
}
