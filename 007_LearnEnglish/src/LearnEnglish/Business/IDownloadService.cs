using System.Collections.Immutable;
using System.Reactive;
using velneNex.Umbrella.Patterns.Feeds;
using Umbrella.Web.Transfer;
using LearnEnglish.Client;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Downloads lesson assets and keeps track of them. Assets are passed in as AssetData objects,
	/// while queries use string keys.
	/// </summary>
	public interface IDownloadService
	{
		#region Downloads

		/// <summary>
		/// Download the asset download url
		/// </summary>
		Intent<AssetData, Unit> Download { get; }

		/// <summary>
		/// Get a downloaded asset content absolute uri
		/// </summary>
		Feed<string, string> DownloadedAssetAbsoluteUri { get; }

		/// <summary>
		/// Get the transfer progress for an asset
		/// </summary>
		Feed<AssetData, TransferProgress> Progress { get; }
		
		/// <summary>
		/// Remove an asset download
		/// </summary>
		Intent<AssetData, Unit> RemoveDownload { get; }

		/// <summary>
		/// Get the list of every downloaded file in the storage directory
		/// </summary>
		Feed<string[]> Downloads { get; }

		/// <summary>
		/// Get the list of the current downloads
		/// </summary>
		Feed<IDownload<AssetData>[]> CurrentDownloads { get; }

		/// <summary>
		/// Get a value indicating that an asset is downloaded or not
		/// </summary>
		Feed<string, bool> IsDownloaded { get; }

		/// <summary>
		/// Cancel active downloads
		/// </summary>
		Intent<IDownload<AssetData>[], Unit> CancelActiveDownloads { get; }

		/// <summary>
		/// Clear all downloads
		/// Cancel all actives downloads and remove all assets from storage
		/// </summary>
		Intent<Unit> ClearAllDownloads { get; }

		#endregion
	}
}
