/*
 * Hides the Android system notification for a download request when the app obtains the permission
 * to download without one, and otherwise returns the request unchanged.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Android.App;
using Umbrella.Environment.Permissions;

namespace LearnEnglish.Business
{
    public static class RequestExtensions
    {
        public static async Task<DownloadManager.Request> HideDownloadNotification(this DownloadManager.Request request, CancellationToken ct, IPermissionsService permissionService)
        {
            var permissionGranted = await permissionService.TryGetPermission(ct, "android.permission.DOWNLOAD_WITHOUT_NOTIFICATION");

            // SetNotificationVisibility returns the request, so both paths hand back a request the
            // caller can keep configuring.
            if(permissionGranted)
                return request.SetNotificationVisibility(DownloadVisibility.Hidden);

            return request;
        }
    }
}
