/*
 * Wraps the download manager's get-or-create and refresh calls so that any exception is logged and
 * turned into a null result instead of propagating. Callers must check for null, which
 * WaitForCompletion accepts by returning at once.
 */
using Uno.Extensions;
using Uno.Logging;
using Umbrella.Web.Transfer;
using System.Threading.Tasks;
using System;
using System.Threading;

namespace LearnEnglish.Business
{
    public static class DownloadManagerExtensions
    {
        public static async Task<IDownload<T>> GetOrCreateSafe<T>(this IDownloadManager<T> downloadManager, CancellationToken ct, T item)
        {
            try
            {
                return (await downloadManager.GetOrCreate(ct, item));
            }
            catch(Exception e)
            {
                // Cancellation through ct is caught here too, so a cancelled call also yields null
                // after being logged.
                e.Log().ErrorIfEnabled(() => $"Error getting or creating download for {typeof(T)}", e);
            }
            return null;
        }

        public static async Task<IDownload<T>> RefreshSafe<T>(this IDownloadManager<T> downloadManager, CancellationToken ct, T item)
        {
            try
            {
                return (await downloadManager.Refresh(ct, item));
            }
            catch(Exception e)
            {
                e.Log().ErrorIfEnabled(() => $"Error refreshing download for {typeof(T)}", e);
            }
            return null;
        }
    }
}
