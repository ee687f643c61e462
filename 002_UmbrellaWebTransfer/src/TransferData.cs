using System;

namespace Umbrella.Web.Transfer
{
    /// <summary>
    /// The saved record of one transfer queued by <see cref="BackgroundTransferService{T}"/>.
    /// NativeId is the id the system download manager gave to the transfer.
    /// </summary>
    public class TransferData<T>
    {
        public string Id { get; set; }
        public long NativeId { get; set; }
        public DateTimeOffset EnqueueDate { get; set; }
        public Uri SourceUri { get; set; }
        public T Source { get; set; }
    }
}
