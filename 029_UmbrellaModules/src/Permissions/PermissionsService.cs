using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;

namespace Umbrella.Environment.Permissions
{
	/// <summary>
	/// Tells whether the application holds an Android permission.
	/// </summary>
	public interface IPermissionsService
	{
		Task<bool> TryGetPermission(CancellationToken ct, string permission);

		Task<bool> TryGetWriteExternalStoragePermission(CancellationToken ct);
	}

	/// <summary>
	/// Asks the current Android context whether each permission is granted.
	/// </summary>
	public class PermissionsService : IPermissionsService
	{
		private readonly Func<Context> _context;

		public PermissionsService(Func<Context> context)
		{
			_context = context;
		}

		public Task<bool> TryGetPermission(CancellationToken ct, string permission)
			=> Task.FromResult(_context().CheckSelfPermission(permission) == Permission.Granted);

		public Task<bool> TryGetWriteExternalStoragePermission(CancellationToken ct)
			=> TryGetPermission(ct, "android.permission.WRITE_EXTERNAL_STORAGE");
	}
}
