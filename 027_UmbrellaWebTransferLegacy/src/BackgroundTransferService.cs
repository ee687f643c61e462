/*
 * Rebuilds the transfer queue from Android's DownloadManager, keeping only downloads whose numeric
 * id matches a persisted TransferQueueItem. Each kept download becomes a BackgroundTransferItem
 * whose destination is the file path the manager reports, or the persisted destination when the
 * manager reports none. The scheduler-only constructor uses the application context and hands
 * BuildQueue to a replay-one subject as the source of its initial value. The context constructor
 * chains to it, then replaces the context and download manager. BuildQueue reads those fields
 * rather than capturing them, so it uses whichever pair is current when it runs.
 */
using Android.App;
using Android.Content;
using Android.Database;
using Android.Provider;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Patterns.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Environment.Permissions;
using Uno.Extensions;
using Application = Android.App.Application;
using Uri = Android.Net.Uri;

namespace Umbrella.Web.Transfer.Legacy
{

	public sealed class BackgroundTransferService : IBackgroundTransferService
	{

		private readonly bool _showInNotificationCenter;

		private readonly DownloadManager _downloadManager;

		private readonly Context _currentContext;

		private readonly IPermissionsService _permissionsService;

		private readonly ReplayOneSubjectWithInitialValue<IBackgroundTransferItemInternal[]> _currentQueue;

		private readonly IScheduler _backgroundScheduler;

		private readonly IDataPersister2<TransferQueueItem[]> _dataPersister;

		/// <summary>
		/// This body runs after the chained constructor, so the download manager built from
		/// Application.Context is overwritten by one built from the supplied context.
		/// </summary>
		public BackgroundTransferService(Context context, IScheduler backgroundScheduler, IDataPersister2<TransferQueueItem[]> dataPersister, IPermissionsService permissionsService, bool showInNotificationCenter = false)
		: this(backgroundScheduler, dataPersister)
		{
			_showInNotificationCenter = showInNotificationCenter;
			_downloadManager = DownloadManager.FromContext(context);
			_currentContext = context;
			_permissionsService = permissionsService.Validation().NotNull(nameof(permissionsService));
		}

		private async Task<IBackgroundTransferItemInternal[]> BuildQueue(CancellationToken ct)
		{
			var query = new DownloadManager.Query();
			// Android's status values are bit flags, so OR-ing them builds one filter that matches
			// failed and finished downloads as well as active ones.
			var downloadStatuses = DownloadStatus.Failed | DownloadStatus.Paused | DownloadStatus.Pending | DownloadStatus.Running | DownloadStatus.Successful;
			query.SetFilterByStatus(downloadStatuses);

			var downloadsCursor = _downloadManager.InvokeQuery(query);
			// On an empty cursor the position moves to after the last row, so the loop below never
			// runs and the queue is empty.
			downloadsCursor.MoveToFirst();
			var transferItems = new List<IBackgroundTransferItemInternal>();

			var transferQueueItems = await _dataPersister.Load<TransferQueueItem[]>(ct);
			// Persisted records are keyed case-insensitively by Id; ToDictionary throws if two
			// records share an Id.
			var persistedQueueItems = transferQueueItems.Safe().ToDictionary(k => k.Id, k => k, StringComparer.OrdinalIgnoreCase);

			while (!downloadsCursor.IsAfterLast)
			{
				var downloadItem = DownloadItem.FromCursor(downloadsCursor);

				var filePath = GetFilePathFromDownloadManager(downloadItem.Id);

				// The manager's numeric id is turned into invariant text for the lookup, so
				// download 42 matches only a record with Id "42". A download with no record is
				// skipped, and a record with no download is left out of the result.
				if (persistedQueueItems.UnoGetValueOrDefault(downloadItem.Id.ToStringInvariant()) is TransferQueueItem persistedItem)
				{
					// filePath takes priority over the persisted DestinationUri; a null path falls
					// back to the persisted value.
					var item = CreateItemFromPersistedStorage(persistedItem, filePath);
					transferItems.Add(item);
				}

				downloadsCursor.MoveToNext();
			}

			downloadsCursor.Close();

			return transferItems.ToArray();
		}

		/// <summary>
		/// Turns the manager's URI for a download into a filesystem path. A content URI is resolved
		/// through the MediaStore Data column, and a file URI gives its path directly. Any other
		/// scheme throws, and a null URI returns null.
		/// </summary>
		private string GetFilePathFromDownloadManager(long downloadId)
		{
			Uri fileUri = _downloadManager.GetUriForDownloadedFile(downloadId);
			if (fileUri != null)
			{
				// The scheme comparison is ordinal and case-sensitive.
				if (fileUri.Scheme.Equals("content"))
				{
					var filePathColumn = new[] { MediaStore.MediaColumns.Data };
					var imageCursor = _currentContext.ContentResolver.Query(fileUri, filePathColumn, null, null, null);
					// Only the first row of the content query is read.
					imageCursor.MoveToFirst();

					var columnIndex = imageCursor.GetColumnIndex(filePathColumn[0]);
					var imagePath = imageCursor.GetString(columnIndex);

					imageCursor.Close();
					return imagePath;
				}
				else if (fileUri.Scheme.Equals("file"))
				{
					return fileUri.Path;
				}
				else
				{
					throw new NotSupportedException("DestinationUri of BackgroundTransferItem not supported");
				}
			}
			return null;
		}


		/// <summary>
		/// When only this constructor is used, the permissions service stays null and the
		/// notification flag stays false.
		/// </summary>
		public BackgroundTransferService(IScheduler backgroundScheduler, IDataPersister2<TransferQueueItem[]> dataPersister)
		{
			_backgroundScheduler = backgroundScheduler.Validation().NotNull(nameof(backgroundScheduler));
			_dataPersister = dataPersister.Validation().NotNull(nameof(dataPersister));
			_currentContext = Application.Context;
			_downloadManager = DownloadManager.FromContext(_currentContext);
			// BuildQueue is passed as the factory for the subject's initial value, together with
			// the background scheduler.
			_currentQueue = new ReplayOneSubjectWithInitialValue<IBackgroundTransferItemInternal[]>(backgroundScheduler, BuildQueue);
		}

		/// <summary>
		/// A non-null destinationUri replaces the persisted DestinationUri; every other value is
		/// copied from the record.
		/// </summary>
		private IBackgroundTransferItemInternal CreateItemFromPersistedStorage(TransferQueueItem transferQueueItem, string destinationUri = null)
		{
			return new BackgroundTransferItem(this, transferQueueItem.Id, transferQueueItem.SourceUri, destinationUri ?? transferQueueItem.DestinationUri, transferQueueItem.ExtraData, transferQueueItem.Headers, transferQueueItem.TransferPreference, transferQueueItem.Priority, transferQueueItem.EnqueueDate);
		}
	}


	/// <summary>
	/// Holds a snapshot of one DownloadManager cursor row. BuildQueue uses only its Id.
	/// </summary>
	class DownloadItem
	{
		private readonly string _sourceUri;
		private readonly string _localUri;
		private readonly int _errorReason;
		private readonly DownloadPausedReason _pauseReason;

		internal DownloadItem(long id, string fileName, string localUri, string sourceUri, DownloadStatus status, int errorReason, DownloadPausedReason pauseReason, int downloadedBytes, int totalBytes)
		{
			this.Id = id;
			this.FileName = fileName;
			this._localUri = localUri;
			this._sourceUri = sourceUri;
			this.Status = status;
			this._errorReason = errorReason;
			this._pauseReason = pauseReason;
			this.DownloadedBytes = downloadedBytes;
			this.TotalBytes = totalBytes;
		}

		public long Id { get; }
		public string FileName { get; }
		public DownloadStatus Status { get; }
		public int DownloadedBytes { get; }
		public int TotalBytes { get; }

		public override string ToString()
		{
			// For example: "clip.mp4, status: Running, 10 out of 100".
			return "{0}, status: {1}, {2} out of {3}".InvariantCultureFormat(FileName, Status, DownloadedBytes, TotalBytes);
		}

		/// <summary>
		/// Reads the row the cursor is on without moving it, so the caller must position the cursor
		/// first.
		/// </summary>
		internal static DownloadItem FromCursor(ICursor cursor)
		{
			long id = cursor.GetLong(cursor.GetColumnIndex(DownloadManager.ColumnId));
			string fileName = cursor.GetString(cursor.GetColumnIndex(DownloadManager.ColumnLocalFilename));
			string sourceUri = cursor.GetString(cursor.GetColumnIndex(DownloadManager.ColumnUri));
			string localUri = cursor.GetString(cursor.GetColumnIndex(DownloadManager.ColumnLocalUri));
			int status = cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnStatus));
			int errorReason = cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnReason));
			// The manager has one reason column whose meaning depends on the status, so both
			// reason fields get the same value.
			int pauseReason = cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnReason));
			int downloadedBytes = cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnBytesDownloadedSoFar));
			int totalBytes = cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnTotalSizeBytes));

			return new DownloadItem(id, fileName, localUri, sourceUri, (DownloadStatus)status, errorReason, (DownloadPausedReason)pauseReason, downloadedBytes, totalBytes);
		}
	}
}
