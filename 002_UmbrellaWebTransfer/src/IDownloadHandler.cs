/*
 * Builds the request for a source item, and turns a download's completion context into a
 * file-system entry.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Web.Transfer
{
    public interface IDownloadHandler<T>
    {
        Task<ITransferRequest> Create(CancellationToken ct, T source);

        Task<FileSystemInfo> Complete(CancellationToken ct, DownloadCompletionContext<T> context);
    }
}
