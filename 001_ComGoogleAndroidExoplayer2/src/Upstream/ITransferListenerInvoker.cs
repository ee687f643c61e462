/*
 * Wraps a Java object that implements the ExoPlayer TransferListener interface, so managed code
 * can call it through JNI and Java can reach managed implementations through static callbacks. The
 * constructor checks the handle against the interface and keeps the object's runtime class as a
 * global reference. The instance methods use that reference to look up method IDs on first use and
 * cache them; Dispose releases it. Each of the three listener methods has a matching pair: an
 * instance method that packs arguments into a JValue array and calls into Java, and a static n_
 * callback, wrapped in a cached delegate, that resolves managed peers and forwards the call to the
 * managed interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Upstream {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/TransferListener", DoNotGenerateAcw=true)]
	internal class ITransferListenerInvoker : global::Java.Lang.Object, ITransferListener {

		/// <summary>
		/// Binds the Java interface name to this class; java_class_ref and JniPeerMembers are both
		/// derived from this one object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/upstream/TransferListener", typeof (ITransferListenerInvoker));

		static IntPtr java_class_ref {
			// Refers to the interface class itself, which Validate uses for its instance check. It
			// differs from class_ref, which holds the concrete runtime class of the wrapped
			// object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class held in class_ref rather than the interface
			// class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this instance. It is created in the constructor, released in
		/// Dispose, and zero afterwards.
		/// </summary>
		IntPtr class_ref;

		public static ITransferListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITransferListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so an object that does not implement
			// the interface throws InvalidCastException before the peer is built.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
				                                               "com.google.android.exoplayer2.upstream.TransferListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset on the next line make a second Dispose skip the delete
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransferListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global one so later calls can use it, then the local one
			// is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBytesTransferred_Ljava_lang_Object_I;
		static Delegate GetOnBytesTransferred_Ljava_lang_Object_IHandler ()
		{
			// Created on the first request and kept in a static field, so every later request
			// returns the same delegate.
			if (cb_onBytesTransferred_Ljava_lang_Object_I == null)
				cb_onBytesTransferred_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBytesTransferred_Ljava_lang_Object_I);
			return cb_onBytesTransferred_Ljava_lang_Object_I;
		}

		static void n_OnBytesTransferred_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int bytesTransferred)
		{
			// DoNotTransfer leaves ownership of the incoming references with the Java caller, so
			// the managed side does not delete them.
			ITransferListener __this = global::Java.Lang.Object.GetObject<ITransferListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object source = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnBytesTransferred (source, bytesTransferred);
		}

		IntPtr id_onBytesTransferred_Ljava_lang_Object_I;
		public unsafe void OnBytesTransferred (global::Java.Lang.Object source, int bytesTransferred)
		{
			// Looked up on the first call per instance and reused afterwards. The global class_ref
			// keeps the class loaded, so the cached ID stays usable.
			if (id_onBytesTransferred_Ljava_lang_Object_I == IntPtr.Zero)
				id_onBytesTransferred_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "onBytesTransferred", "(Ljava/lang/Object;I)V");
			// Creates a new local reference for the call, which is deleted after CallVoidMethod
			// returns.
			IntPtr native_source = global::Android.Runtime.JNIEnv.ToLocalJniHandle (source);
			// The array holds one slot per Java parameter. Slot order must match the signature
			// string, here the Object first and then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_source);
			__args [1] = new JValue (bytesTransferred);
			JNIEnv.CallVoidMethod  (Handle, id_onBytesTransferred_Ljava_lang_Object_I, __args);
			JNIEnv.DeleteLocalRef (native_source);
		}

		static Delegate cb_onTransferEnd_Ljava_lang_Object_;
		static Delegate GetOnTransferEnd_Ljava_lang_Object_Handler ()
		{
			if (cb_onTransferEnd_Ljava_lang_Object_ == null)
				cb_onTransferEnd_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransferEnd_Ljava_lang_Object_);
			return cb_onTransferEnd_Ljava_lang_Object_;
		}

		static void n_OnTransferEnd_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			ITransferListener __this = global::Java.Lang.Object.GetObject<ITransferListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object source = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnTransferEnd (source);
		}

		IntPtr id_onTransferEnd_Ljava_lang_Object_;
		public unsafe void OnTransferEnd (global::Java.Lang.Object source)
		{
			if (id_onTransferEnd_Ljava_lang_Object_ == IntPtr.Zero)
				id_onTransferEnd_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTransferEnd", "(Ljava/lang/Object;)V");
			IntPtr native_source = global::Android.Runtime.JNIEnv.ToLocalJniHandle (source);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_source);
			JNIEnv.CallVoidMethod  (Handle, id_onTransferEnd_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_source);
		}

		static Delegate cb_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_;
		static Delegate GetOnTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler ()
		{
			if (cb_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ == null)
				cb_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_);
			return cb_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_;
		}

		static void n_OnTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_dataSpec)
		{
			ITransferListener __this = global::Java.Lang.Object.GetObject<ITransferListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object source = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The DataSpec peer is resolved the same way as source, without taking ownership of
			// the handle.
			DataSpec dataSpec = global::Java.Lang.Object.GetObject<DataSpec> (native_dataSpec, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnTransferStart (source, dataSpec);
		}

		IntPtr id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_;
		public unsafe void OnTransferStart (global::Java.Lang.Object source, DataSpec dataSpec)
		{
			if (id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
				id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetMethodID (class_ref, "onTransferStart", "(Ljava/lang/Object;Lcom/google/android/exoplayer2/upstream/DataSpec;)V");
			IntPtr native_source = global::Android.Runtime.JNIEnv.ToLocalJniHandle (source);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_source);
			// dataSpec is passed by its existing handle rather than a new local reference, so only
			// native_source is deleted after the call. A null dataSpec is sent as a zero handle.
			__args [1] = new JValue (dataSpec == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSpec).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_, __args);
			JNIEnv.DeleteLocalRef (native_source);
		}

	}
}
