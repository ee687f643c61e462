/*
 * Builds the lesson page's reactive state: feeds for the lesson, its summary, bookmark state,
 * download progress, status and size, and intents for bookmarking, downloading, removing a
 * download and opening an activity. Nearly every feed derives from Lesson, which is keyed by the
 * summary id the page was given. Download chains several checks before calling the download
 * service: network availability, an off-Wi-Fi prompt when the setting requires Wi-Fi, and a
 * disk-space confirmation. All properties are assigned before Initialize() is called.
 */
using System;
using System.Linq;
using System.Threading;
using velneNex.Umbrella.Environment.Network;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Feeds;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Web;

using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;

using Umbrella.View.MessageDialog;
using velneNex.Umbrella.Patterns.Activities;

using Uno.Extensions;
using Uno.Logging;

using LearnEnglish.Client;
using Umbrella.Notifications.Toast;
using global::Umbrella.Web.Transfer;
using System.Globalization;
using Umbrella.Environment.Environment;
using velneNex.Umbrella.Presentation.UWP.Legacy;

namespace LearnEnglish.Presentation
{
	public partial class LessonPageViewModel : ViewModelBase
	{
		private LessonPageViewModel()
		{
			// Projects the download service's progress for the current asset to its Progress value
			// alone.
			DownloadProgress = GetFeed(() => _downloadService.Invoke().Progress
				.With(DownloadableAsset) // Subscribe to the DownloadableAsset feed so that we are actually "reading" the download state even if we don't display anything about the asset
				.Select(p => p.Progress)
			, nameof(DownloadProgress));

			// Pending and Downloading collapse to Downloading, so the remove action cancels an
			// active download; Completed and Aborted stay distinct, and every other state reads as
			// NotStarted.
			DownloadStatus = GetFeed(() => _downloadService.Invoke().Progress
				.With(DownloadableAsset) // Subscribe to the DownloadableAsset feed so that we are actually "reading" the download state even if we don't display anything about the asset
				.Select(p => p.State == TransferState.Pending || p.State == TransferState.Downloading
					? TransferState.Downloading
					: p.State == TransferState.Completed
					? TransferState.Completed
					: p.State == TransferState.Aborted
					? TransferState.Aborted
					: TransferState.NotStarted
				)
			, nameof(DownloadStatus));

			// Captures the current lesson's id, so executing it bookmarks whichever lesson the
			// Lesson feed currently holds.
			BookmarkCurrentLesson = GetIntent(() =>
				_bookmarkService.Invoke().Bookmark.Capture(Lesson.Select(l => l.Id))
			);

			Bookmark = GetIntent(() => this
				.IntentFromAsync(async ct =>
				{
					// A NoNetworkException is logged and swallowed, so the "added" toast still
					// shows; any other exception propagates and skips the toast.
					try
					{
						await BookmarkCurrentLesson.Execute(ct);
					}
					catch (NoNetworkException)
					{
						this.Log().DebugIfEnabled(() => $"Ignore NoNetworkException");
					}

					_toastService.Invoke().ShowNotification(this.Resources().GetString(null, "Library_Bookmarks_Added"), ToastDuration.Short);
				})
				, nameof(Bookmark));

			// Mirror of BookmarkCurrentLesson, capturing the lesson id for the unbookmark call.
			UnbookmarkCurrentLesson = GetIntent(() =>
				_bookmarkService.Invoke().UnBookmark.Capture(Lesson.Select(l => l.Id))
			);

			Unbookmark = GetIntent(() => this
				.IntentFromAsync(async ct =>
				{
					// Same handling as Bookmark: no network is ignored and the "removed" toast is
					// still shown.
					try
					{
						await UnbookmarkCurrentLesson.Execute(ct);
					}
					catch (NoNetworkException)
					{
						this.Log().DebugIfEnabled(() => $"Ignore NoNetworkException");
					}

					_toastService.Invoke().ShowNotification(this.Resources().GetString(null, "Library_Bookmarks_Removed"), ToastDuration.Short);
				})
				, nameof(Unbookmark));

			// The status argument comes from the captured DownloadStatus feed, so it is already
			// the collapsed state.
			RemoveDownload = GetIntent(() => this
				.IntentFromAsync(async (CancellationToken ct, TransferState status) =>
				{
					try
					{
						// A Downloading status gets the cancel-confirmation dialog, while any
						// other status gets the delete-confirmation dialog. Both confirmed paths
						// call the same RemoveDownload service intent.
						var isDownloading = status == TransferState.Downloading;

						var result = await _messageDialogService.Invoke().ShowMessage(ct,
							mb => isDownloading
								? mb.ConfirmCancelMessageDialog()
								: mb.ConfirmDeleteMessageDialog()
						);

						// Only an explicit OK (the dialogs' confirm command) removes the asset. Any other result, or
						// cancelling the dialog, leaves the download in place.
						if (result == MessageDialogResult.OK)
						{
							await _downloadService.Invoke().RemoveDownload.Execute(ct, DownloadableAsset);
						}
					}
					catch (NoNetworkException)
					{
						this.Log().DebugIfEnabled(() => $"Ignore NoNetworkException");
					}
					return Unit.Default;
				})
				.Capture(DownloadStatus)
			, nameof(RemoveDownload));

			Download = GetIntent(() => this
				.IntentFromAsync(async (CancellationToken ct, bool wifiOnlyDownload) =>
				{
					// Takes only the first availability value. False throws NoNetworkException,
					// which this intent does not catch, unlike the bookmark intents.
					if (await _networkService.Invoke().GetAndObserveIsNetworkAvailable().FirstAsync(ct) == false)
					{
						throw new NoNetworkException(new Exception("No network while trying to download"));
					}

					// The off-Wi-Fi prompt runs only when the connection is not Wi-Fi and the
					// captured WifiOnlyDownload setting is true; declining ends the intent before
					// the disk check.
					if (!_environmentService.Invoke().GetNetworkType().Equals(NetworkCategory.Wifi) && wifiOnlyDownload)
					{
						var result = await ConfirmNetworkDownload.Execute(ct, DownloadLessonSize);
						if (!result) return Unit.Default;
					}

					// The captured DownloadLessonSize becomes downloadSize and the measured free
					// space becomes freeSpace in ConfirmDownload's tuple.
					var size = await _environmentService.Invoke().GetAvailableDiskSpace(ct);
					var shouldDownload = await ConfirmDownload
						.Capture(DownloadLessonSize)
						.Execute(ct, size);
					if (shouldDownload)
					{
						await _downloadService.Invoke().Download.Execute(ct, DownloadableAsset);
					}
					return Unit.Default;
				})
				.Capture(WifiOnlyDownload)
			, nameof(Download));

			ConfirmDownload = GetIntent<(long downloadSize, long freeSpace), bool>(() => this
				.IntentFromAsync(async (CancellationToken ct, (long downloadSize, long freeSpace) value) =>
				{
					// Keeps a margin of 10 in ToMb units: a download of 95 with 104 free gives 105
					// > 104, so the no-space dialog is shown instead.
					if (value.downloadSize.ToMb() + 10 <= value.freeSpace.ToMb())
					{
						return await _messageDialogService.Invoke().ShowMessage(ct,
							mb => mb
								.TitleResource("ConfirmDownload_Title")
								.Content(string.Format(CultureInfo.InvariantCulture, this.Resources().GetString(null, "ConfirmDownload_Message"), value.downloadSize.ToMb()))
								.CancelCommand()
								.CommandResource(MessageDialogResult.Ok, "ConfirmDownload_Download")) == MessageDialogResult.Ok;
					}
					// The no-space dialog offers only OK, and the intent returns false whatever
					// the user picks.
					await _messageDialogService.Invoke().ShowMessage(ct,
							mb => mb
								.TitleResource("NoSpaceToDownload_Title")
								.ContentResource("NoSpaceToDownload_Body")
								.OkCommand()
						);
					return false;
				})
			);

			// Returns true only when the user picks the Download command; cancelling yields false.
			ConfirmNetworkDownload = GetIntent<long, bool>(() => this
				.IntentFromAsync(async (CancellationToken ct, long value) => await _messageDialogService.Invoke().ShowMessage(ct,
							mb => mb
								.TitleResource("MessageHeader_DownloadOffWifi")
								.Content(string.Format(CultureInfo.InvariantCulture, this.Resources().GetString(null, "MessageText_DownloadOffWifi"), value.ToMb()))
								.CancelCommand()
								.CommandResource(MessageDialogResult.Ok, "ConfirmDownload_Download")) == MessageDialogResult.Ok
				)
			);

			// Uses the current download-quality setting as the key into the lesson video's
			// Downloads to get the size of that rendition.
			DownloadLessonSize = GetFeed(() => (_settingsService.Invoke().DownloadQuality.Get, Lesson)
				.Combine()
				.Select((downloadQuality, lesson) => lesson.Video.Downloads[downloadQuality].Size)
			);

			// Keyed by Lesson, so the asset follows whichever lesson is loaded; both download
			// feeds read it through With.
			DownloadableAsset = GetFeed(() => _lessonService.Invoke().DownloadableLessonAsset
				.With(Lesson));

			WifiOnlyDownload = GetFeed(() => _settingsService.Invoke().IsWifiRequired.Get);

			IsBookmarked = GetFeed(() => _bookmarkService.Invoke().IsBookmarked
				.With(Lesson.Select(l => l.Id)
				), nameof(IsBookmarked));

			LessonSummary = GetFeed(() => Lesson.Select(ToLessonViewModelStructure), nameof(LessonSummary));

			// Root of most feeds here: the full lesson is fetched by the id of the summary the
			// page was opened with.
			Lesson = GetFeed(() => _lessonService.Invoke().Lesson
				.With(_lessonSummary.Id)
			, nameof(Lesson));

			// The lesson and the progress service's last activity are captured into the input
			// tuple; _progress is passed through to navigation unchanged.
			NavigateToActivity = GetIntent(() =>
				this.IntentFromAsync(async (CancellationToken ct, (LessonData lesson, ActivityData activity) input) =>
				{
					await _navigationController.Invoke().NavigateToLessonActivity(ct, input.lesson, input.activity, _progress);
					return Unit.Default;
				})
				.Capture(Lesson)
				.Capture(_progressService.Invoke().LastActivity)
			);

			// Called only after every feed and intent property has been assigned.
			Initialize();
		}
	}
}
