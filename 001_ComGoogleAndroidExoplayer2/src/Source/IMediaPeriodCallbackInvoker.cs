/*
 * Wraps a Java object that implements MediaPeriod$Callback so managed code can call onPrepared and
 * onContinueLoadingRequested on it through JNI. It also provides static entry points that let Java
 * call the same two methods on a managed implementation. The constructor checks the handle against
 * the callback interface and then keeps a global reference to the object's own class. Each
 * outgoing call looks up its JNI method ID against that class on first use and caches it. Incoming
 * calls go through a lazily built delegate that wraps the Java handles without taking ownership
 * and forwards them to the managed interface.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2.Source {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaPeriod$Callback", DoNotGenerateAcw=true)]
	internal class IMediaPeriodCallbackInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback {
		/// <summary>
		/// Peer metadata for the callback interface, shared by every instance of this wrapper.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/source/MediaPeriod$Callback", typeof (IMediaPeriodCallbackInvoker));

		/// <summary>
		/// Class reference of the interface itself, used by Validate to check that a handle
		/// implements it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this wrapper.
		/// Method IDs are resolved against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base-constructor argument, so an object that does not implement the
		/// interface is rejected with InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.MediaPeriod.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion so that a second Dispose skips the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediaPeriodCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for later calls, and the local copy is
			// freed at once.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and returns the same cached
		/// delegate on every later request.
		/// </summary>
		static Delegate GetOnPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler ()
		{
			if (cb_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ == null)
				cb_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_);
			return cb_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		}

		/// <summary>
		/// Java-to-managed entry point. Both handles belong to the calling Java frame, so they are
		/// wrapped with DoNotTransfer and are not freed here.
		/// </summary>
		static void n_OnPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaPeriod)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (native_mediaPeriod, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepared (mediaPeriod);
		}
#pragma warning restore 0169

		IntPtr id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		public unsafe void OnPrepared (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod)
		{
			// The method ID is resolved once per instance and then reused. It depends on this
			// instance's class_ref, so it is stored in an instance field rather than a static one.
			if (id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ == IntPtr.Zero)
				id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNIEnv.GetMethodID (class_ref, "onPrepared", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V");
			JValue* __args = stackalloc JValue [1];
			// A null period is sent as a null Java reference. Otherwise the existing handle is
			// passed directly, so no reference is created and none needs deleting.
			__args [0] = new JValue (mediaPeriod == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaPeriod).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_, __args);
		}

		static Delegate cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_;
#pragma warning disable 0169
		static Delegate GetOnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_Handler ()
		{
			if (cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ == null)
				cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_);
			return cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_;
		}

		static void n_OnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object source = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_source, JniHandleOwnership.DoNotTransfer);
			__this.OnContinueLoadingRequested (source);
		}
#pragma warning restore 0169

		IntPtr id_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_;
		public unsafe void OnContinueLoadingRequested (global::Java.Lang.Object source)
		{
			if (id_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ == IntPtr.Zero)
				id_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ = JNIEnv.GetMethodID (class_ref, "onContinueLoadingRequested", "(Lcom/google/android/exoplayer2/source/SequenceableLoader;)V");
			// Unlike OnPrepared, this argument goes through ToLocalJniHandle, which creates a new
			// local reference. That reference is deleted after the call so the local reference
			// table does not grow.
			IntPtr native_source = JNIEnv.ToLocalJniHandle (source);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_source);
			JNIEnv.CallVoidMethod  (Handle, id_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_, __args);
			JNIEnv.DeleteLocalRef (native_source);
		}
	}
}
