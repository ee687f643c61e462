// Stand-in for Android.App.DownloadManager: the system download service. Enqueued requests are really downloaded
// (HttpClient, in the background) into the destination file; queries give a cursor over the downloads of this
// process with the system's column names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Database;

namespace Android.App
{
	[Flags]
	public enum DownloadStatus
	{
		Pending = 1,
		Running = 2,
		Paused = 4,
		Successful = 8,
		Failed = 16,
	}

	public enum DownloadPausedReason
	{
		WaitingToRetry = 1,
		WaitingForNetwork = 2,
		QueuedForWifi = 3,
		Unknown = 4,
	}

	public enum DownloadVisibility
	{
		Visible = 0,
		VisibleNotifyCompleted = 1,
		Hidden = 2,
		VisibleNotifyOnlyCompletion = 3,
	}

	public class DownloadManager : Java.Lang.Object
	{
		public const string ColumnId = "_id";
		public const string ColumnTitle = "title";
		public const string ColumnUri = "uri";
		public const string ColumnLocalUri = "local_uri";
		public const string ColumnLocalFilename = "local_filename";
		public const string ColumnStatus = "status";
		public const string ColumnReason = "reason";
		public const string ColumnBytesDownloadedSoFar = "bytes_so_far";
		public const string ColumnTotalSizeBytes = "total_size";

		static readonly string[] Columns = { ColumnId, ColumnTitle, ColumnUri, ColumnLocalUri, ColumnLocalFilename, ColumnStatus, ColumnReason, ColumnBytesDownloadedSoFar, ColumnTotalSizeBytes };
		static readonly HttpClient _http = new HttpClient();
		/// <summary>
		/// Downloads live only in this list while the process runs, unlike Android, where the
		/// system keeps them across restarts of the app.
		/// </summary>
		static readonly List<Download> _downloads = new List<Download>();
		static long _lastId;

		readonly Context _context;

		internal DownloadManager(Context context)
		{
			_context = context;
		}

		public static DownloadManager FromContext(Context context)
			=> (DownloadManager)(context ?? Application.Context).GetSystemService(Context.DownloadService);

		public long Enqueue(Request request)
		{
			var download = new Download(Interlocked.Increment(ref _lastId), request, _context);
			lock (_downloads)
			{
				_downloads.Add(download);
			}
			_ = download.Run(_http);
			return download.Id;
		}

		/// <summary>
		/// Cancels and forgets each matching download but leaves its file, partial or whole, on
		/// disk, while Android deletes that file too.
		/// </summary>
		public int Remove(params long[] ids)
		{
			var removed = 0;
			lock (_downloads)
			{
				foreach (var download in _downloads.Where(d => ids.Contains(d.Id)).ToArray())
				{
					download.Cancel();
					_downloads.Remove(download);
					removed++;
				}
			}
			return removed;
		}

		public ICursor InvokeQuery(Query query)
		{
			var cursor = new MatrixCursor(Columns);
			lock (_downloads)
			{
				foreach (var download in _downloads.Where(query.Matches))
				{
					cursor.AddRow(download.Row());
				}
			}
			return cursor;
		}

		/// <summary>The file URI of a download that succeeded; null otherwise.</summary>
		public Android.Net.Uri GetUriForDownloadedFile(long id)
		{
			// Gives the destination's file URI, where Android gives a content URI for the
			// downloaded file.
			lock (_downloads)
			{
				var download = _downloads.FirstOrDefault(d => d.Id == id);
				return download?.Status == DownloadStatus.Successful ? download.Destination : null;
			}
		}

		public class Request : Java.Lang.Object
		{
			/// <summary>
			/// Any non-null URI is accepted here, while Android throws IllegalArgumentException for
			/// a scheme other than http or https.
			/// </summary>
			public Request(Android.Net.Uri uri)
			{
				Uri = uri ?? throw new ArgumentNullException(nameof(uri));
			}

			internal Android.Net.Uri Uri { get; }

			internal Android.Net.Uri Destination { get; private set; }

			internal string Title { get; private set; }

			internal List<KeyValuePair<string, string>> Headers { get; } = new List<KeyValuePair<string, string>>();

			internal DownloadVisibility Visibility { get; private set; }

			public Request SetDestinationUri(Android.Net.Uri uri)
			{
				Destination = uri;
				return this;
			}

			public Request AddRequestHeader(string header, string value)
			{
				Headers.Add(new KeyValuePair<string, string>(header, value));
				return this;
			}

			public Request SetTitle(string title)
			{
				Title = title;
				return this;
			}

			/// <summary>
			/// The visibility is only stored: no notification is shown for a download here,
			/// whatever its value.
			/// </summary>
			public Request SetNotificationVisibility(DownloadVisibility visibility)
			{
				Visibility = visibility;
				return this;
			}
		}

		public class Query : Java.Lang.Object
		{
			long[] _ids;
			DownloadStatus? _status;

			public Query SetFilterById(params long[] ids)
			{
				_ids = ids;
				return this;
			}

			public Query SetFilterByStatus(DownloadStatus flags)
			{
				_status = flags;
				return this;
			}

			internal bool Matches(Download download)
				=> (_ids == null || _ids.Contains(download.Id)) && (_status == null || (_status.Value & download.Status) != 0);
		}

		internal sealed class Download
		{
			readonly Request _request;
			readonly CancellationTokenSource _cancel = new CancellationTokenSource();
			long _bytes;
			long _total = -1;
			int _reason;

			public Download(long id, Request request, Context context)
			{
				Id = id;
				_request = request;
				Destination = request.Destination
					?? Android.Net.Uri.FromFile(new Java.IO.File(Path.Combine(context.CacheDir.Path, "download-" + id)));
			}

			public long Id { get; }

			public Android.Net.Uri Destination { get; }

			public DownloadStatus Status { get; private set; } = DownloadStatus.Pending;

			public void Cancel() => _cancel.Cancel();

			public object[] Row() => new object[]
			{
				Id, _request.Title, _request.Uri.ToString(), Destination.ToString(), Destination.Path, (int)Status, _reason, _bytes, _total
			};

			public async Task Run(HttpClient http)
			{
				try
				{
					await Task.Yield();
					Status = DownloadStatus.Running;
					using (var message = new HttpRequestMessage(HttpMethod.Get, _request.Uri.ToString()))
					{
						foreach (var header in _request.Headers)
						{
							message.Headers.TryAddWithoutValidation(header.Key, header.Value);
						}
						using (var response = await http.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, _cancel.Token))
						{
							if (!response.IsSuccessStatusCode)
							{
								_reason = (int)response.StatusCode;
								Status = DownloadStatus.Failed;
								return;
							}
							_total = response.Content.Headers.ContentLength ?? -1;
							Directory.CreateDirectory(Path.GetDirectoryName(Destination.Path));
							using (var source = await response.Content.ReadAsStreamAsync())
							using (var target = File.Create(Destination.Path))
							{
								var buffer = new byte[81920];
								int read;
								while ((read = await source.ReadAsync(buffer, 0, buffer.Length, _cancel.Token)) > 0)
								{
									await target.WriteAsync(buffer, 0, read, _cancel.Token);
									Interlocked.Add(ref _bytes, read);
								}
							}
							_total = _bytes;
							// No ACTION_DOWNLOAD_COMPLETE broadcast follows, unlike Android, so a
							// receiver waiting for it never runs.
							Status = DownloadStatus.Successful;
						}
					}
				}
				catch (Exception)
				{
					// 1000 is the system's "unknown error" reason.
					_reason = _cancel.IsCancellationRequested ? 0 : 1000;
					Status = DownloadStatus.Failed;
				}
			}
		}
	}
}
