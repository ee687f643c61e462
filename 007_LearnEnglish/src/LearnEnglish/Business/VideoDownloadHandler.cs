/*
 * Plugs asset downloads into the transfer system. Create builds a transfer request from the
 * asset's URL. Complete then runs on the injected I/O scheduler and moves the fetched content into
 * the storage directory under the URL's file name, returning the new FileInfo.
 */
using System;
using System.IO;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Client;
using Umbrella.Web.Transfer;

namespace LearnEnglish.Business
{
	public class VideoDownloadHandler : IDownloadHandler<AssetData>
	{
		private readonly IScheduler _ioScheduler;

		public VideoDownloadHandler(IScheduler ioScheduler)
		{
			_ioScheduler = ioScheduler;
		}

		/// <summary>
		/// Has no await, so it completes synchronously. A malformed asset.Url faults the returned
		/// task rather than throwing at the call.
		/// </summary>
		public async Task<ITransferRequest> Create(CancellationToken ct, AssetData asset) =>
			new TransferRequest()
				.SourceUri(new Uri(asset.Url));

		public async Task<FileSystemInfo> Complete(CancellationToken ct, DownloadCompletionContext<AssetData> context)
		{
			var completedFile = await _ioScheduler.Run(async ct2 =>
			{
				#region Move downloaded file to library

				// Takes the last URI segment, so ".../v/a.mp4" becomes "a.mp4". Two sources ending
				// in the same name share one library file.
				var filename = Path.GetFileName(context.SourceUri.AbsolutePath);
				var destinationFile = Path.Combine(context.StorageDirectory.FullName, filename);

				// File.Move throws if the destination already exists, so any existing library file
				// with that name is replaced by the new download.
				if (File.Exists(destinationFile))
				{
					File.Delete(destinationFile);
				}
				File.Move(context.Content.FullName, destinationFile);

				#endregion
				return new FileInfo(destinationFile);
			}, ct);

			return completedFile;
		}
	}
}
