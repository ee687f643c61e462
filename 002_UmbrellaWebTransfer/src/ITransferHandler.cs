/*
 * Builds the request for an item and handles the TransferResult when the transfer completes.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Web.Transfer
{
    public interface ITransferHandler<T>
    {
        Task<ITransferRequest> Create(CancellationToken ct, T item);

        Task Complete(CancellationToken ct, TransferResult<T> result);
    }
}
