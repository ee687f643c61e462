/*
 * Exposes a download's source and coarse state, fetches its content asynchronously, and publishes
 * its progress as an observable.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Web.Transfer
{
    public interface IDownload<out T>
    {
        DownloadState State { get; }
        T Source { get; }

        Task<IDownloadContent> GetContent(CancellationToken ct);
        IObservable<TransferProgress> GetAndObserveProgress();
    }
}
