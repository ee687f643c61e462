/*
 * Downloads and removes the lesson's offline asset through the download service, and exposes its
 * progress and a simplified status as feeds. Download passes three checks in order (network, the
 * Wi-Fi-only setting, then disk space), and any of them can stop it before the service download
 * starts. RemoveDownload uses the current status to choose between a cancel and a delete
 * confirmation. The lesson size, asset and Wi-Fi setting come from the feeds at the end, which the
 * intents capture as inputs.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using LearnEnglish.Client;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Web;
using velneNex.Umbrella.Diagnostics;
using Umbrella.Environment;
using Umbrella.View.MessageDialog;
using Umbrella.Web.Transfer;
using Uno;
using Uno.Extensions;
using Uno.Logging;

namespace LearnEnglish.Presentation
{
	public partial class LessonPageViewModel
	{
		#region feeds
		public Feed<double> DownloadProgress => _downloadService.Invoke().Progress.With(DownloadableAsset).Select(p => p.Progress);

		/// <summary>
		/// Reduces transfer states for the view: Pending, Downloading and Moving all show as
		/// Downloading, NotFound passes through, and any state not listed falls back to NotStarted.
		/// </summary>
		public Feed<TransferState> DownloadStatus => _downloadService.Invoke().Progress.With(DownloadableAsset).Select(p => p.State switch
		{
			TransferState.NotStarted => TransferState.NotStarted,
			TransferState.NotFound => TransferState.NotFound,
			TransferState.Pending => TransferState.Downloading,
			TransferState.Downloading => TransferState.Downloading,
			TransferState.Moving => TransferState.Downloading,
			_ => TransferState.NotStarted,
		});

		#endregion

		#region Commands
		/// <summary>
		/// The captured status picks the dialog: while Downloading the user confirms a cancel,
		/// otherwise a delete, and the service removal runs only on OK. A NoNetworkException from
		/// the dialog or the removal is logged and swallowed, so the intent still completes with
		/// Unit.
		/// </summary>
		private Intent<Unit> RemoveDownload => this.IntentFromAsync<TransferState, Unit>(async (ct, status) =>
			{
				try
				{
					var isDownloading = status == TransferState.Downloading;
					var result = await _messageDialogService.Invoke().ShowMessage(ct, mb =>
					{
						return isDownloading ? mb.ConfirmCancelMessageDialog() : mb.ConfirmDeleteMessageDialog();
					}, MessageDialogResult.OK | MessageDialogResult.Cancel);

					if (result == MessageDialogResult.OK)
					{
						await _downloadService.Invoke().RemoveDownload.Execute(ct, DownloadableAsset);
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
		/// Each check can end the intent: no network throws NoNetworkException, which is not caught
		/// here; a declined cellular prompt returns early; and a failed space check skips the
		/// download.
		/// </summary>
		private Intent<Unit> Download => this.IntentFromAsync<bool, Unit>(async (ct, wifiOnlyDownload) =>
			{
				var networkStatus = await _networkService.Invoke().GetAndObserveIsNetworkAvailable().FirstAsync(ct);
				if (!networkStatus)
				{
					throw new NoNetworkException(new System.Exception("No network while trying to download"));
				}
				var networkType = _environmentService.Invoke().GetNetworkType();

				// The prompt appears only when the Wi-Fi-only setting is on and the connection
				// isn't Wi-Fi; with the setting off, any connection goes straight to the space
				// check.
				if (networkType != Umbrella.Environment.Environment.NetworkCategory.Wifi && wifiOnlyDownload)
				{
					var result = await ConfirmNetworkDownload.Execute(ct, DownloadLessonSize);

					if (!result)
					{
						return Unit.Default;
					}
				}

				var availableDiskSpace = await _environmentService.Invoke().GetAvailableDiskSpace(ct);
				// ConfirmDownload receives the captured lesson size together with the measured
				// free space and shows its own dialogs, so this step only acts on its yes or no.
				var decision = await ConfirmDownload.Capture(DownloadLessonSize).Execute(ct, availableDiskSpace);
				if (decision)
				{
					await _downloadService.Invoke().Download.Execute(ct, DownloadableAsset);
				}

				return Unit.Default;
			})
			.Capture(WifiOnlyDownload)
			;

		private Intent<(long lessonSize, long availableDiskSpace), bool> ConfirmDownload =>
			this.IntentFromAsync<(long lessonSizeInBytes, long availableDiskSpaceout), bool>(async (ct, value) =>
			{
				// True when the lesson plus a 10 MB margin fits. A 500 MB lesson with 510 MB free
				// passes (510 <= 510); with 509 MB free it fails and falls through to the no-space
				// dialog.
				var isAvailableDiskSpaceLowerThanLessonSizeOnMb = SizeHelper.ToMb(value.lessonSizeInBytes) + 10 <= SizeHelper.ToMb(value.availableDiskSpaceout); //adding some safety
				if (isAvailableDiskSpaceLowerThanLessonSizeOnMb)
				{
					var decision = await _messageDialogService.Invoke().ShowMessage(ct, mb => mb.OkDeleteMessageDialog(), MessageDialogResult.OK | MessageDialogResult.Cancel);
					var result = decision == MessageDialogResult.OK;

					return result;
				}

				// Reached only when space is short; the dialog's answer is ignored and the intent
				// returns false.
				await _messageDialogService.Invoke().ShowMessage(ct,
					mb => mb
						.TitleResource("NoSpaceToDownload_Title")
						.ContentResource("NoSpaceToDownload_Body")
						.OkCommand(),
					MessageDialogResult.OK | MessageDialogResult.Cancel
				);

				return false; //there is no enough space to download
			});

		private Intent<long, bool> ConfirmNetworkDownload =>
			this.IntentFromAsync<long, bool>(async (ct, lessonSize) =>
			{
				var decision = await _messageDialogService.Invoke().ShowMessage(ct,
					mb => mb.ConfirmDownloadMessageDialog(lessonSize),
					MessageDialogResult.OK | MessageDialogResult.Cancel
				);

				var result = decision == MessageDialogResult.OK;

				return result;
			});

		#endregion

		#region Download Requirements

		/// <summary>
		/// Combines the quality setting with the lesson and takes the size of the video download
		/// entry for that quality.
		/// </summary>
		private Feed<long> DownloadLessonSize => (_settingsService.Invoke().DownloadQuality.Get, Lesson).Combine()
			.Select((downloadQuality, lesson) => lesson.Video.Downloads[downloadQuality]
				.Size); //in bytes
		/// <summary>
		/// The asset is resolved from the current lesson, so it changes when Lesson does.
		/// </summary>
		private Feed<AssetData> DownloadableAsset => _lessonService.Invoke().DownloadableLessonAsset.With(Lesson);
		private Feed<bool> WifiOnlyDownload => _settingsService.Invoke().IsWifiRequired.Get;

		#endregion
	}
}
