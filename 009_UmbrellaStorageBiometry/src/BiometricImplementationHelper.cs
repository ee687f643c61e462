/*
 * Reports whether fingerprint authentication is available on Android. It requires API level 23 (M)
 * or newer and a granted fingerprint permission, then asks the system fingerprint manager whether
 * hardware is present; otherwise it reports Unavailable.
 */
using Android.App;
using Android.Content.PM;
using Android.Hardware.Fingerprints;
using Android.OS;

namespace Umbrella.Storage.Biometry
{
	public class BiometricImplementationHelper
	{
		private static BiometricImplementation? _biometricImplementation;

		public static BiometricImplementation GetBiometricImplementation()
		{
			// The && short-circuits, so CheckSelfPermission, which exists from API 23 on, is only
			// called on M or later.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.M &&
				Application.Context.CheckSelfPermission(global::Android.Manifest.Permission.UseFingerprint) ==
				global::Android.Content.PM.Permission.Granted)
			{
				var fingerprintManager = (FingerprintManager) Application.Context.GetSystemService("fingerprint");
				if (fingerprintManager.IsHardwareDetected)
				{
					return BiometricImplementation.FingerprintId;
				}
			}

			return BiometricImplementation.Unavailable;
		}

		public static BiometricImplementation BiometricImplementation
		{
			get
			{
				// Detection runs again on every read and overwrites the field, so the field is
				// never null here and the fallback is never reached.
				_biometricImplementation = GetBiometricImplementation();
				return _biometricImplementation ?? BiometricImplementation.Unavailable;
			}
		}
	}
}
