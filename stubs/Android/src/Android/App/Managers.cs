// Stand-in for the device's lock screen, fingerprint reader and permissions as the biometry part sees them: this
// machine has no secure lock screen and no fingerprint reader.
using Android.Content;

namespace Android.App
{
	public class KeyguardManager : Java.Lang.Object
	{
		public bool IsKeyguardSecure => false;
	}
}

namespace Android.Hardware.Fingerprints
{
	public class FingerprintManager : Java.Lang.Object
	{
		public bool IsHardwareDetected => false;

		public bool HasEnrolledFingerprints => false;
	}
}

namespace Android.Support.V4.Hardware.Fingerprint
{
	public class FingerprintManagerCompat : Java.Lang.Object
	{
		readonly Android.Hardware.Fingerprints.FingerprintManager _manager;

		FingerprintManagerCompat(Android.Hardware.Fingerprints.FingerprintManager manager)
		{
			_manager = manager;
		}

		public static FingerprintManagerCompat From(Context context)
			=> new FingerprintManagerCompat((Android.Hardware.Fingerprints.FingerprintManager)context.GetSystemService(Context.FingerprintService));

		public bool IsHardwareDetected => _manager?.IsHardwareDetected ?? false;

		public bool HasEnrolledFingerprints => _manager?.HasEnrolledFingerprints ?? false;
	}
}

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string UseFingerprint = "android.permission.USE_FINGERPRINT";
		}
	}
}
