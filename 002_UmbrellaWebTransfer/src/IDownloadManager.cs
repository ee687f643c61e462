/*
 * Looks up, creates, refreshes and removes downloads by item, and publishes both the current list
 * of downloads and one item's progress as observable streams.
 */
using System;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Web.Transfer
{
    public interface IDownloadManager<T>
    {
        Task<IDownload<T>> GetOrCreate(CancellationToken ct, T item);
        Task<IDownload<T>> Get(CancellationToken ct, T item);
        IObservable<IImmutableList<IDownload<T>>> GetAndObserveDownloads();
        IObservable<TransferProgress> GetAndObserveProgress(T item);
        Task<IDownload<T>> Refresh(CancellationToken ct, T item);
        Task Remove(CancellationToken ct, T item);
    }
}
