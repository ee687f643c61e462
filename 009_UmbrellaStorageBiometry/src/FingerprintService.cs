/*
 * Prepares fingerprint state on Android by getting the fingerprint and keyguard managers, loading
 * the Android keystore and building two shared observables. Support is evaluated once at
 * subscription and again on each application activation, all on the background scheduler.
 * Enablement is derived from support plus enrolled fingerprints. Both streams replay their latest
 * value to late subscribers and share one upstream subscription while at least one subscriber
 * remains.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Security.Cryptography;
using Android.App;
using Android.OS;
using Android.Security.Keystore;
using Java.Security;
using Java.Util.Concurrent;
using Javax.Crypto;
using Uno;
using Uno.Extensions;
using Uno.Threading;

namespace Umbrella.Storage.Biometry
{
	public class FingerprintService : IFingerprintService, IUserAuthenticationService, IAuthorizedUserEncryptionService, IAuthorizedUserSigningService
	{
		private readonly byte[] SECRET_BYTES = { 1, 2, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4 };

		private global::Android.Support.V4.Hardware.Fingerprint.FingerprintManagerCompat _fingerprintManager;

		private global::Android.App.KeyguardManager _keyguardManager;

		private KeyStore _keyStore;

		private IObservable<Unit> _applicationDeactivated;

		private ActionAsync<IObservable<AuthenticationResult>> _showUI;

		private AsyncLock _asyncLock;

		private IObservable<bool> _isEnabled;

		private IObservable<bool> _isSupported;

		public FingerprintService(IObservable<Unit> applicationActivated, IObservable<Unit> applicationDeactivated, IScheduler backgroundScheduler, ActionAsync<IObservable<AuthenticationResult>> showUI)
		{
			applicationActivated.Validation().NotNull("applicationActivated");
			applicationDeactivated.Validation().NotNull("applicationDeactivated");
			backgroundScheduler.Validation().NotNull("backgroundScheduler");
			showUI.Validation().NotNull("showUI");

			_fingerprintManager = global::Android.Support.V4.Hardware.Fingerprint.FingerprintManagerCompat.From(Application.Context);
			_keyguardManager = (KeyguardManager) Application.Context.GetSystemService("keyguard");
			_keyStore = KeyStore.GetInstance("AndroidKeyStore");
			// The AndroidKeyStore provider takes no stream or password, and a KeyStore must be
			// loaded before any entry can be read.
			_keyStore.Load(null);

			// Subscribing to the deactivation source happens on the background scheduler.
			_applicationDeactivated = applicationDeactivated.SubscribeOn(backgroundScheduler);
			_showUI = showUI;
			_asyncLock = new AsyncLock();
			// StartWith emits an initial tick, so support is checked right away rather than only
			// after the first activation.
			_isSupported = applicationActivated
				.ObserveOn(backgroundScheduler)
				.StartWith(backgroundScheduler, Unit.Default)
				.Select(_ => this.CheckSupport())
				.Replay(1, backgroundScheduler)
				.RefCount();
			// Because && short-circuits, enrollment is queried only when support is true;
			// unsupported devices report false.
			_isEnabled = _isSupported
				.Select(isSupported => isSupported && this.CheckEnrollment())
				.Replay(1, backgroundScheduler)
				.RefCount();
		}

		private bool CheckEnrollment()
		{
			return _fingerprintManager.HasEnrolledFingerprints;
		}

		private bool CheckSupport()
		{
			// Support requires both a secured lock screen and detected fingerprint hardware.
			return _keyguardManager.IsKeyguardSecure && _fingerprintManager.IsHardwareDetected;
		}
	}
}
