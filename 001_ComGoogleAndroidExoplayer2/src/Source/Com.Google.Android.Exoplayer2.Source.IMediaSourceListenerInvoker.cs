/*
 * Wraps a Java MediaSource$Listener so managed code can deliver its source-refresh callback, and
 * lets Java call a managed IMediaSourceListener in return. As with the other wrappers, the
 * constructor validates the handle against the interface and holds a global reference to the
 * object's concrete class until Dispose. OnSourceInfoRefreshed resolves its method ID on first use
 * and sends the timeline and manifest as object references. The static handler and n_ function
 * carry calls from Java to the managed listener.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	/// <summary>
	/// <para>Listener for source events. </para>
	/// </summary>
	/// <java-name>com/google/android/exoplayer2/source/MediaSource$Listener</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaSource$Listener", DoNotGenerateAcw=true)]
	internal class IMediaSourceListenerInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener {
		/// <summary>
		/// Static and shared by all instances; it names the nested Java interface with its $
		/// separator and supplies java_class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/android/exoplayer2/source/MediaSource$Listener", typeof (IMediaSourceListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the listener's concrete class, created in the constructor and zeroed
		/// in Dispose; the method ID lookup uses it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IMediaSourceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaSourceListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so an object that does not implement the
		/// listener interface throws InvalidCastException, naming its actual Java class, and no
		/// wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.MediaSource.Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class obtained as a local reference is turned into a global one so it stays valid
		/// beyond the current JNI frame, then the local reference is deleted.
		/// </summary>
		public IMediaSourceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_OnSourceInfoRefreshed once and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetOnSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_Handler ()
		{
			if (cb_onSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ == null)
				cb_onSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_);
			return cb_onSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_;
		}

		/// <summary>
		/// The timeline is resolved as a Timeline peer and the manifest as a plain
		/// Java.Lang.Object, since its Java type is only Object. Neither is owned by the wrapper,
		/// because the caller keeps the references.
		/// </summary>
		static void n_OnSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timeline, IntPtr native_manifest)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaSourceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Timeline timeline = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Timeline> (native_timeline, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object manifest = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_manifest, JniHandleOwnership.DoNotTransfer);
			__this.OnSourceInfoRefreshed (timeline, manifest);
		}
#pragma warning restore 0169

		IntPtr id_onSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_;
		/// <summary>
		/// Both arguments are object references matching the signature (Timeline, Object) returning
		/// void. Either may be null, and is then sent as a null Java reference.
		/// </summary>
		public unsafe void OnSourceInfoRefreshed (global::Com.Google.Android.Exoplayer2.Timeline timeline, global::Java.Lang.Object manifest)
		{
			if (id_onSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSourceInfoRefreshed", "(Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (timeline == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeline).Handle);
			__args [1] = new JValue (manifest == null ? IntPtr.Zero : ((global::Java.Lang.Object) manifest).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onSourceInfoRefreshed_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_, __args);
		}

	}
}
