using System;
using System.IO;

namespace Umbrella.Web.Transfer
{
    /// <summary>
    /// What a finished download hands to its <see cref="IDownloadHandler{T}"/>: the source it was
    /// made for, where it came from, the downloaded file and the folder where content is kept.
    /// </summary>
    public class DownloadCompletionContext<T>
    {
        public DownloadCompletionContext(T source, Uri sourceUri, FileInfo content, DirectoryInfo storageDirectory)
        {
            Source = source;
            SourceUri = sourceUri;
            Content = content;
            StorageDirectory = storageDirectory;
        }

        public T Source { get; }

        public Uri SourceUri { get; }

        public FileInfo Content { get; }

        public DirectoryInfo StorageDirectory { get; }
    }
}
