/*
 * Bundles what a transfer left behind: its source item, its Uri, when it was enqueued, its final
 * progress and the downloaded file. The constructor sets every value once, except Uri, which
 * callers can still replace.
 */
using System;

namespace Umbrella.Web.Transfer
{
    public class TransferResult<T>
    {
        private readonly string mTransferId;
        private readonly T mSource;

        public TransferResult(
            string transferId,
            T source,
            Uri uri,
            DateTimeOffset enqueuedDate,
            TransferProgress progress,
            System.IO.FileInfo content)
        {
            mTransferId = transferId;
            mSource = source;
            Uri = uri;
            FinalProgress = progress;
            Content = content;
            EnqueuedDate = enqueuedDate;
        }

        public T Source => mSource;

        public Uri Uri { get; set; }
        public DateTimeOffset EnqueuedDate { get; }
        public TransferProgress FinalProgress { get; }
        /// <summary>
        /// Derived from FinalProgress on each read, so it throws NullReferenceException if the
        /// constructor got a null progress.
        /// </summary>
        public TransferState State => FinalProgress.State;
        public System.IO.FileInfo Content { get; }
    }
}
