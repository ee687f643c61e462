/*
 * A transfer of one source item that can be cancelled and publishes its progress as an observable.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Web.Transfer
{
    public interface ITransfer<out T>
    {
        T Source { get; }

        Task Cancel(CancellationToken ct);

        IObservable<TransferProgress> GetAndObserveProgress();
    }
}
