/*
 * Tries to enqueue an item as a transfer and publishes the whole queue as an observable list.
 */
using System;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Web.Transfer
{
    public interface ITransferService<T>
    {
        Task<ITransfer<T>> TryEnqueue(CancellationToken ct, T item);

        IObservable<IImmutableList<ITransfer<T>>> GetAndObserveQueue();
    }
}
