/*
 * Backs a view of lessons with bookmark and download actions. The constructor resolves service
 * factories into the fields and attaches the three intents as active commands. DownloadStatus
 * loads a lesson's downloadable asset and reduces the download service's progress state to three
 * values. RemoveDownload uses that status to choose a confirmation dialog before it asks the
 * download service to remove the asset.
 */
using System;
using System.Reactive;
using System.Threading;
using LearnEnglish.Business;
using LearnEnglish.Client;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using Umbrella.Feeds;
using Umbrella.Notifications.Toast;
using Umbrella.View.MessageDialog;
using Umbrella.Web.Transfer;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation;

[GeneratedFeeds]
[Bindable]
public partial class BookmarkingViewModel : ViewModelBase
{
	/// <summary>
	/// Assigned through the out parameters in the constructor and called each time a service is
	/// needed.
	/// </summary>
	private Func<IToastNotificationService> _toastService;
	private Func<IBookmarkService> _bookmarkService;
	private Func<IMessageDialogService> _messageDialogService;
	private Func<IDownloadService> _downloadService;
	private Func<ILessonService> _lessonService;

	public BookmarkingViewModel()
	{
		this
			.Build(
				b => b
					.Services(sb => sb
						.Resolve<IToastNotificationService>(out _toastService)
						.Resolve<IBookmarkService>(out _bookmarkService!)
						.Resolve<IDownloadService>(out _downloadService!)
						.Resolve<ILessonService>(out _lessonService!)
						.Resolve<IMessageDialogService>(out _messageDialogService!)
					)
					.ActiveCommands(acb => acb
						.Attach(Bookmark)
						.Attach(RemoveBookmark)
						.Attach(RemoveDownload)
					)
			);
			// Runs after Build, so the service fields are already assigned at this point.
			Initialize();
	}

	private Feed<LessonSummaryData, AssetData> DownloadableAsset { get; }
		= GetFeed(that => that._lessonService().DownloadableAsset);

	private Feed<LessonSummaryData, TransferState> DownloadStatus { get; }
		= GetFeed(that => that.FeedFromAsync(async (CancellationToken ct, LessonSummaryData data) => {
			var asset = await that
				.DownloadableAsset
				.With(data)
				.ToTask(ct);

			var state = (await that
				._downloadService()
				.Progress
				.With(asset)
				.ToTask(ct)).State;

			// New, InProgress and Paused all count as InProgress. For example, a paused transfer
			// reports InProgress.
			if (state is TransferState.New or TransferState.InProgress or TransferState.Paused)
			{
				return TransferState.InProgress;
			}

			if (state is TransferState.Cancelled)
			{
				return TransferState.Cancelled;
			}

			// Any state other than those handled above becomes Unavailable.
			return TransferState.Unavailable;
		}));

	private Intent<LessonSummaryData, Unit> Bookmark { get; }
		= GetIntent(that => that.IntentFromAsync(async (CancellationToken ct, LessonSummaryData lesson) => {
			// The toast is reached only if this call completes without throwing.
			await that._bookmarkService().Bookmark.Execute(ct, lesson.Id);

			that._toastService().ShowNotification(
				that.Resources().GetString(null, "Library_Bookmarks_Added"),
				ToastDuration.Short
			);

			return Unit.Default;
		}));

	private Intent<LessonSummaryData, Unit> RemoveBookmark { get; }
		= GetIntent(that => that.IntentFromAsync(async (CancellationToken ct, LessonSummaryData lesson) => {
			await that._bookmarkService().UnBookmark.Execute(ct, lesson.Id);
			that._toastService().ShowNotification(
				that.Resources().GetString(null, "Library_Bookmarks_Removed"),
				ToastDuration.Short
			);

			return Unit.Default;
		}));

	private Intent<LessonSummaryData, Unit> RemoveDownload { get; }
		= GetIntent(that => that.IntentFromAsync(async (CancellationToken ct, LessonSummaryData lesson) => {
			if (await that.DownloadStatus.With(lesson).ToTask(ct) is var status)
			{
				// An InProgress status gets the cancel dialog. Cancelled or Unavailable gets the
				// delete dialog.
				var isDownloading = status is TransferState.InProgress;

				var res = await that._messageDialogService().ShowMessage(
					ct,
					mb => (isDownloading
						? mb.ConfirmCancelMessageDialog()
						: mb.ConfirmDeleteMessageDialog())
				);

				// Any result other than OK leaves the download untouched.
				if (res == MessageDialogResult.OK)
				{
					await that._downloadService().RemoveDownload.Execute(ct, that.DownloadableAsset.With(lesson));
				}
			}

			// Returns Unit whether or not the user confirmed.
			return Unit.Default;
		}));
}
