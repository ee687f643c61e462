/*
 * Lets managed code call a Java object that implements the ExoPlayer MediaSource interface through
 * JNI, and lets Java call a managed IMediaSource through static marshalling callbacks. The
 * constructor checks that the handle implements the interface, then keeps a global reference to
 * the object's concrete class. Each outgoing method looks up its JNI method ID against that class
 * on first use and caches it. It then packs its arguments into a stack-allocated JValue array and
 * invokes the Java method. For the incoming direction, each method has a lazily built delegate
 * around an n_ function that turns raw handles into managed peers and forwards the call.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	/// <java-name>com/google/android/exoplayer2/source/MediaSource</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaSource", DoNotGenerateAcw=true)]
	internal class IMediaSourceInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaSource {
		/// <summary>
		/// Shared by every instance; it ties the Java interface name to this managed type, and both
		/// java_class_ref and JniPeerMembers read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/android/exoplayer2/source/MediaSource", typeof (IMediaSourceInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance check; the
		/// per-object concrete class is kept separately in class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, created in the
		/// constructor and deleted in Dispose, after which it is IntPtr.Zero; every method ID
		/// lookup below is made against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the concrete class in class_ref rather than the interface class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IMediaSource; transfer says
		/// whether the handle's reference becomes owned by the returned wrapper.
		/// </summary>
		public static new IMediaSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaSource> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle whose object is not a MediaSource
		/// throws InvalidCastException, naming its real Java class, before any wrapper state
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.MediaSource"));
			return handle;
		}

		/// <summary>
		/// The class reference is released and zeroed before the base object is disposed; zeroing
		/// it makes a repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is only valid in the current JNI frame, so
		/// it is promoted to a global reference for the wrapper's lifetime and the local one is
		/// freed at once.
		/// </summary>
		public IMediaSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached for the whole process; null until GetCreatePeriod...Handler is first
		/// called.
		/// </summary>
		static Delegate cb_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_CreatePeriod on the first request and returns that same
		/// instance on every later request.
		/// </summary>
		static Delegate GetCreatePeriod_ILcom_google_android_exoplayer2_upstream_Allocator_JHandler ()
		{
			if (cb_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J == null)
				cb_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, long, IntPtr>) n_CreatePeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J);
			return cb_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J;
		}

		/// <summary>
		/// Entry point for calls from Java: this and the allocator are resolved to managed peers
		/// with DoNotTransfer, because the Java caller still owns those references. The managed
		/// result is then handed back as a new local JNI handle.
		/// </summary>
		static IntPtr n_CreatePeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_allocator, long positionUs)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.IAllocator allocator = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IAllocator> (native_allocator, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePeriod (index, allocator, positionUs));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID, zero until the first CreatePeriod call looks it up.
		/// </summary>
		IntPtr id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J;
		/// <summary>
		/// The JNI signature reads as int, Allocator, long returning MediaPeriod, matching the
		/// three JValues below in order. A null allocator is sent as a null Java reference. The
		/// returned local reference is wrapped with TransferLocalRef, so the managed IMediaPeriod
		/// takes ownership of it.
		/// </summary>
		public unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod CreatePeriod (int index, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator allocator, long positionUs)
		{
			if (id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J == IntPtr.Zero)
				id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J = JNIEnv.GetMethodID (class_ref, "createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;");
			// Three slots on the stack, one per parameter in signature order; nothing here
			// outlives the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (index);
			__args [1] = new JValue (allocator == null ? IntPtr.Zero : ((global::Java.Lang.Object) allocator).Handle);
			__args [2] = new JValue (positionUs);
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (JNIEnv.CallObjectMethod  (Handle, id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_maybeThrowSourceInfoRefreshError;
#pragma warning disable 0169
		static Delegate GetMaybeThrowSourceInfoRefreshErrorHandler ()
		{
			if (cb_maybeThrowSourceInfoRefreshError == null)
				cb_maybeThrowSourceInfoRefreshError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowSourceInfoRefreshError);
			return cb_maybeThrowSourceInfoRefreshError;
		}

		/// <summary>
		/// Resolves the Java receiver to its managed peer without taking ownership and calls the
		/// managed method with no arguments.
		/// </summary>
		static void n_MaybeThrowSourceInfoRefreshError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowSourceInfoRefreshError ();
		}
#pragma warning restore 0169

		IntPtr id_maybeThrowSourceInfoRefreshError;
		/// <summary>
		/// The signature ()V takes no arguments, so the call goes out without a JValue array.
		/// </summary>
		public unsafe void MaybeThrowSourceInfoRefreshError ()
		{
			if (id_maybeThrowSourceInfoRefreshError == IntPtr.Zero)
				id_maybeThrowSourceInfoRefreshError = JNIEnv.GetMethodID (class_ref, "maybeThrowSourceInfoRefreshError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_maybeThrowSourceInfoRefreshError);
		}

		static Delegate cb_prepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_;
#pragma warning disable 0169
		static Delegate GetPrepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_Handler ()
		{
			if (cb_prepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_ == null)
				cb_prepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_PrepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_);
			return cb_prepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_;
		}

		/// <summary>
		/// The player and listener handles are resolved to managed peers without taking ownership;
		/// the boolean arrives as a plain value and is passed straight through.
		/// </summary>
		static void n_PrepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_player, bool isTopLevelSource, IntPtr native_listener)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IExoPlayer player = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.IExoPlayer> (native_player, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener listener = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaSourceListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.PrepareSource (player, isTopLevelSource, listener);
		}
#pragma warning restore 0169

		IntPtr id_prepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_;
		/// <summary>
		/// The signature names the nested Java type MediaSource$Listener; player and listener
		/// become null Java references when null, and isTopLevelSource is sent as a JNI boolean.
		/// </summary>
		public unsafe void PrepareSource (global::Com.Google.Android.Exoplayer2.IExoPlayer player, bool isTopLevelSource, global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener listener)
		{
			if (id_prepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_ == IntPtr.Zero)
				id_prepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_ = JNIEnv.GetMethodID (class_ref, "prepareSource", "(Lcom/google/android/exoplayer2/ExoPlayer;ZLcom/google/android/exoplayer2/source/MediaSource$Listener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (player == null ? IntPtr.Zero : ((global::Java.Lang.Object) player).Handle);
			__args [1] = new JValue (isTopLevelSource);
			__args [2] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_prepareSource_Lcom_google_android_exoplayer2_ExoPlayer_ZLcom_google_android_exoplayer2_source_MediaSource_Listener_, __args);
		}

		static Delegate cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;
#pragma warning disable 0169
		static Delegate GetReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler ()
		{
			if (cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ == null)
				cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_);
			return cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		}

		/// <summary>
		/// Resolves both the receiver and the period to managed peers, leaving ownership with Java,
		/// and forwards the call.
		/// </summary>
		static void n_ReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaPeriod)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (native_mediaPeriod, JniHandleOwnership.DoNotTransfer);
			__this.ReleasePeriod (mediaPeriod);
		}
#pragma warning restore 0169

		IntPtr id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		/// <summary>
		/// Takes one argument, so a one-slot JValue array is used; a null period is sent as a null
		/// reference.
		/// </summary>
		public unsafe void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod)
		{
			if (id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ == IntPtr.Zero)
				id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNIEnv.GetMethodID (class_ref, "releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mediaPeriod == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaPeriod).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_, __args);
		}

		static Delegate cb_releaseSource;
#pragma warning disable 0169
		static Delegate GetReleaseSourceHandler ()
		{
			if (cb_releaseSource == null)
				cb_releaseSource = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseSource);
			return cb_releaseSource;
		}

		/// <summary>
		/// Forwards a Java call to releaseSource to the managed implementation of the receiver.
		/// </summary>
		static void n_ReleaseSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseSource ();
		}
#pragma warning restore 0169

		IntPtr id_releaseSource;
		/// <summary>
		/// No arguments and no result; the method ID is cached after the first lookup like the
		/// others.
		/// </summary>
		public unsafe void ReleaseSource ()
		{
			if (id_releaseSource == IntPtr.Zero)
				id_releaseSource = JNIEnv.GetMethodID (class_ref, "releaseSource", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_releaseSource);
		}

	}
}
