/*
 * Lets a caller await a download until its progress stream reports a final state, turning that
 * stream into a task the token can cancel.
 */
using Umbrella.Web.Transfer;
using System.Threading.Tasks;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Reactive.Linq;

namespace LearnEnglish.Business
{
    public static class DownloadExtensions
    {
        public static async Task WaitForCompletion<T>(this IDownload<T> download, CancellationToken ct)
        {
            // A null download completes at once instead of throwing.
            if (download == null)
                return;

            await download
                .GetAndObserveProgress()
                .Where(
                    progress => progress.State.IsFinal()
                )
                .FirstAsync(ct);
        }
    }
}
