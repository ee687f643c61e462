using System;

namespace Umbrella.Web.Transfer
{
    /// <summary>
    /// The saved record of one download kept by <see cref="DownloadManager{T}"/>. A record with a
    /// ContentPath is completed, one with an ErrorType has failed, any other is still downloading.
    /// </summary>
    public class DownloadData<T>
    {
        public string Id { get; set; }
        public T Source { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public DateTimeOffset UpdatedOn { get; set; }
        public string ErrorType { get; set; }
        public string ErrorMessage { get; set; }
        public string ContentPath { get; set; }
        public bool IsDirectory { get; set; }

        internal DownloadState State
            => ContentPath != null
                ? DownloadState.Completed
                : ErrorType != null ? DownloadState.Failed : DownloadState.Downloading;
    }
}
