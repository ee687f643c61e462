/*
 * Exposes an asset download manager to the app as intents, which perform actions, and feeds, which
 * report state. Download asks for storage permission, replaces a failed download with a new one,
 * waits for it to finish and logs an analytics event; the other intents remove downloads through
 * RemoveDownload, using IsDownloaded to spare finished ones. Progress drops repeated values and
 * samples the rest every 250 ms, while Downloads and CurrentDownloads filter the manager's
 * download list by state. Every member is built from a lambda that reaches the dependencies
 * through the instance passed as that, and the constructor stores all dependencies before it calls
 * Initialize.
 */
using System.Linq;
using System.Reactive.Linq;
using LearnEnglish.Client;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using Umbrella.Environment.Permissions;
using Umbrella.View.MessageDialog;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Provides download services for media files
	/// </summary>
	[global::Umbrella.Feeds.GeneratedFeeds]
	public partial class DownloadService : global::LearnEnglish.Business.IDownloadService, global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore, global::System.IDisposable
	{
		/// <summary>
		/// Dependencies are held as factory delegates and each use calls Invoke, so a service is
		/// fetched at the moment it is needed rather than kept as one captured instance.
		/// </summary>
		private readonly global::System.Func<global::Umbrella.Web.Transfer.IDownloadManager<global::LearnEnglish.Client.AssetData>> _downloadManager;
		private readonly global::System.Func<global::Umbrella.Analytics.GoogleAnalytics.IGoogleAnalyticsService> _googleAnalyticsService;
		private readonly global::System.Func<global::Umbrella.Environment.Permissions.IPermissionsService> _permissionService;
		private readonly global::System.Func<global::Umbrella.View.MessageDialog.IMessageDialogService> _messageDialogService;
		private readonly global::System.Func<global::Uno.UI.IResourcesService> _resourcesService;

		/// <summary>
		/// Intent to download an asset
		/// </summary>
		public global::velneNex.Umbrella.Patterns.Feeds.Intent<global::LearnEnglish.Client.AssetData, global::System.Reactive.Unit> Download { get; } = GetIntent<global::LearnEnglish.Client.AssetData, global::System.Reactive.Unit>(that => that.IntentFromAsync<global::LearnEnglish.Client.AssetData, global::System.Reactive.Unit>(
				async (ct, asset) =>
				{
					// Permission is checked before the download manager is touched; if it is
					// refused, a dialog with localized title and body text is shown and nothing is
					// downloaded.
					if (!await that._permissionService.Invoke().TryGetWriteExternalStoragePermission(ct))
					{
						await that._messageDialogService.Invoke().ShowMessage(ct,
							mb => mb
								.Title(that._resourcesService.Invoke().Get("Download_PermissionsDenied_Title"))
								.Content(that._resourcesService.Invoke().Get("Download_PermissionsDenied_Body"))
								.OkCommand()
						);

						// The result type is Unit, so default carries no value; returning here
						// skips both the download and the analytics event.
						return default;
					}

					// GetOrCreate hands back an existing item when there is one, so a Failed item
					// would simply be reused; it is removed first, and the second GetOrCreate call
					// then produces a fresh download.
					var downloadItem = await that._downloadManager.Invoke().GetOrCreate(ct, asset);

					//if the download failed, remove it then redownload it
					if (downloadItem != null && downloadItem.State == global::Umbrella.Web.Transfer.DownloadState.Failed)
						await that._downloadManager.Invoke().Remove(ct, asset);

					//recreate the download
					downloadItem = await that._downloadManager.Invoke().GetOrCreate(ct, asset);


					//await for download to complete
					if (downloadItem != null && downloadItem.State != global::Umbrella.Web.Transfer.DownloadState.Failed)
						await downloadItem.WaitForCompletion(ct);

					//track in google analytics
					that._googleAnalyticsService.Invoke().LogEvent("Lesson", "Downloaded");


					// The analytics event before this return is logged whenever permission was
					// granted, even if the new item was null or failed and nothing was awaited.
					return default;
				}));

		/// <summary>
		/// Get the local file absolute uri for the downloaded asset
		/// </summary>
		public global::velneNex.Umbrella.Patterns.Feeds.Feed<string, string> DownloadedAssetAbsoluteUri { get; } = GetFeed<string, string>(that => that.FeedFromAsync<string, string>(
				async (ct, lessonId) =>
				{
					// The lesson id serves as the asset id, so a default asset carrying only that
					// id is enough as a lookup key.
					var asset = global::LearnEnglish.Client.AssetData.Default
						.WithId(lessonId);

					var download = await that._downloadManager.Invoke().Get(ct, asset);
					var content = await download.GetContent(ct);
					var assetLocalUri = new global::System.Uri(content.Info.FullName).AbsoluteUri;

					return assetLocalUri;
				}));

		/// <summary>
		/// Feed for the progress of the download
		/// </summary>
		public global::velneNex.Umbrella.Patterns.Feeds.Feed<global::LearnEnglish.Client.AssetData, global::Umbrella.Web.Transfer.TransferProgress> Progress { get; } = GetFeed<global::LearnEnglish.Client.AssetData, global::Umbrella.Web.Transfer.TransferProgress>(that => that.FeedFromObservable<global::LearnEnglish.Client.AssetData, global::Umbrella.Web.Transfer.TransferProgress>(
				asset => that._downloadManager.Invoke()
					.GetAndObserveProgress(asset)
					.DistinctUntilChanged()
					.Sample(global::System.TimeSpan.FromMilliseconds(250), global::velneNex.Umbrella.Concurrency.Schedulers.Default)
					.Select(p => global::Uno.Option.Some(p))));

		/// <summary>
		/// Intent to remove an asset download
		/// </summary>
		public global::velneNex.Umbrella.Patterns.Feeds.Intent<global::LearnEnglish.Client.AssetData, global::System.Reactive.Unit> RemoveDownload { get; } = GetIntent<global::LearnEnglish.Client.AssetData, global::System.Reactive.Unit>(that => that.IntentFromAsync<global::LearnEnglish.Client.AssetData, global::System.Reactive.Unit>(
				async (ct, asset) =>
				{
					// CancelActiveDownloads and ClearAllDownloads also route every removal through
					// this intent.
					await that._downloadManager.Invoke().Remove(ct, asset);
					return default;
				}));

		/// <summary>
		/// Question asset by lesson id if the media is downloaded
		/// </summary>
		public global::velneNex.Umbrella.Patterns.Feeds.Feed<string, bool> IsDownloaded { get; } = GetFeed<string, bool>(that => that.FeedFromAsync<string, bool>(
				async (ct, lessonId) =>
				{
					// Any exception from the lookup, such as when no download exists for the id,
					// is reported as not downloaded rather than passed on to the feed.
					try
					{
						var download = await that._downloadManager.Invoke().Get(ct, global::LearnEnglish.Client.AssetData.Default.WithId(lessonId));
						// Only Completed counts as downloaded, so started or failed items give
						// false.
						return download.State == global::Umbrella.Web.Transfer.DownloadState.Completed;
					}
					catch
					{
						return false;
					}
				}));

		/// <summary>
		/// Feed for the ids of all downloads that have not failed
		/// </summary>
		public global::velneNex.Umbrella.Patterns.Feeds.Feed<string[]> Downloads { get; } = GetFeed<string[]>(that => that.FeedFromObservable(
				() => that._downloadManager.Invoke()
					.GetAndObserveDownloads()
					.Select(s => s
						.Where(d => d.State != global::Umbrella.Web.Transfer.DownloadState.Failed)
						.Select(d => d.Source.Id)
						.ToArray())));

		/// <summary>
		/// Feed for all active downloads
		/// </summary>
		public global::velneNex.Umbrella.Patterns.Feeds.Feed<global::Umbrella.Web.Transfer.IDownload<global::LearnEnglish.Client.AssetData>[]> CurrentDownloads { get; } = GetFeed<global::Umbrella.Web.Transfer.IDownload<global::LearnEnglish.Client.AssetData>[]>(that => that.FeedFromObservable(
				() => that._downloadManager.Invoke()
					.GetAndObserveDownloads()
					.Select(s => s
						.Where(d => d.State == global::Umbrella.Web.Transfer.DownloadState.Started)
						.Select(d => d)
						.ToArray())));

		/// <summary>
		/// Intent to cancel active downloads
		/// </summary>
		public global::velneNex.Umbrella.Patterns.Feeds.Intent<global::Umbrella.Web.Transfer.IDownload<global::LearnEnglish.Client.AssetData>[], global::System.Reactive.Unit> CancelActiveDownloads { get; } = GetIntent<global::Umbrella.Web.Transfer.IDownload<global::LearnEnglish.Client.AssetData>[], global::System.Reactive.Unit>(that => that.IntentFromAsync<global::Umbrella.Web.Transfer.IDownload<global::LearnEnglish.Client.AssetData>[], global::System.Reactive.Unit>(
				async (ct, downloads) =>
				{
					// Downloads are handled one at a time, and each is awaited before the next is
					// checked.
					foreach (var active in downloads)
					{
						// ToTask waits for the IsDownloaded value for this asset id, which lets
						// downloads that finished before the cancel keep their files.
						var isDownloaded = await that.IsDownloaded.With(active.Source.Id).ToTask(ct);
						if (!isDownloaded)
						{
							await that.RemoveDownload.Execute(ct, active.Source);
						}
					}
					return default;
				}));
		
		/// <summary>
		/// Feed for all downloads
		/// </summary>
		private global::velneNex.Umbrella.Patterns.Feeds.Feed<global::Umbrella.Web.Transfer.IDownload<global::LearnEnglish.Client.AssetData>[]> AllDownloads { get; } = GetFeed<global::Umbrella.Web.Transfer.IDownload<global::LearnEnglish.Client.AssetData>[]>(that => that.FeedFromObservable(
				() => that._downloadManager.Invoke()
					.GetAndObserveDownloads()
					.Select(d => d.ToArray())));

		/// <summary>
		/// Unlike the other intents, this one takes no argument: Capture ties it to AllDownloads,
		/// whose array of every download, failed ones included, becomes the downloads parameter of
		/// the body.
		/// </summary>
		public global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Reactive.Unit> ClearAllDownloads { get; } = GetIntent<global::System.Reactive.Unit>(that =>
		that
			.IntentFromAsync<global::Umbrella.Web.Transfer.IDownload<global::LearnEnglish.Client.AssetData>[], global::System.Reactive.Unit>(
				async (ct, downloads) =>
				{
					// Every captured download is removed in turn, whatever its state, which
					// differs from CancelActiveDownloads.
					foreach (var download in downloads)
					{
						await that.RemoveDownload.Execute(ct, download.Source);
					}

					// Reached only after all removals have been awaited in sequence.
					return default;
				})
				.Capture(that.AllDownloads)
		);

		/// <summary>
		/// Takes a factory for each service rather than an instance, and keeps them in the matching
		/// fields.
		/// </summary>
		public DownloadService(
			global::System.Func<global::Umbrella.Web.Transfer.IDownloadManager<global::LearnEnglish.Client.AssetData>> downloadManager,
			global::System.Func<global::Umbrella.Analytics.GoogleAnalytics.IGoogleAnalyticsService> googleAnalyticsService,
			global::System.Func<global::Umbrella.Environment.Permissions.IPermissionsService> permissionService,
			global::System.Func<global::Umbrella.View.MessageDialog.IMessageDialogService> messageDialogService,
			global::System.Func<Uno.UI.IResourcesService> resourcesService
			)
		{
			//store dependencies
			_downloadManager = downloadManager;
			_googleAnalyticsService = googleAnalyticsService;
			_permissionService = permissionService;
			_messageDialogService = messageDialogService;
			// All five fields must be assigned before Initialize runs, since the member lambdas
			// reach the services through these fields.
			_resourcesService = resourcesService;

			//initialize feed store
			Initialize();
		}
	}
}
