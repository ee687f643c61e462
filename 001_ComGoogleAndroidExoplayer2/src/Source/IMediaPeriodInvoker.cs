/*
 * Wraps a Java MediaPeriod object so managed code can use it through JNI: read its positions and
 * track groups, prepare it, seek, continue loading, discard buffered data and select tracks. It
 * also exposes static entry points that let Java call the same operations on a managed
 * implementation. The constructor checks the handle against the MediaPeriod interface and keeps a
 * global reference to the object's concrete class. Every outgoing member looks up its JNI method
 * ID against that class on first use and caches it per instance. Each incoming entry point has a
 * lazily built, statically cached delegate that resolves the Java receiver without taking
 * ownership. SelectTracks copies its arrays in both directions so that writes made on either side
 * reach the caller.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaPeriod", DoNotGenerateAcw=true)]
	internal class IMediaPeriodInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod {
		/// <summary>
		/// Peer metadata for the MediaPeriod interface, shared by all instances. Validate checks
		/// handles against the class it holds.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/source/MediaPeriod", typeof (IMediaPeriodInvoker));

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
		/// Global reference to the wrapped object's runtime class, owned by this wrapper. Every
		/// method ID below is looked up against it, and it is zero once the wrapper is disposed.
		/// </summary>
		IntPtr class_ref;

		public static new Com.Google.Android.Exoplayer2.Source.IMediaPeriod GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (handle, transfer);
		}

		/// <summary>
		/// Called from the base-constructor argument list, so an object that does not implement
		/// MediaPeriod is rejected before the wrapper is built. The InvalidCastException message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.MediaPeriod"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete means a repeated Dispose does not delete the
			// same class reference a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediaPeriodInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference tied to the current JNI frame. It is
			// promoted to a global reference for use in later calls, and the local reference is
			// released immediately.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getBufferedPositionUs;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on the first request and returns the cached one on
		/// every later request. Each Get...Handler method below follows the same pattern.
		/// </summary>
		static Delegate GetGetBufferedPositionUsHandler ()
		{
			if (cb_getBufferedPositionUs == null)
				cb_getBufferedPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBufferedPositionUs);
			return cb_getBufferedPositionUs;
		}

		/// <summary>
		/// Java-to-managed entry point. The receiver handle stays owned by the Java caller
		/// (DoNotTransfer), and the managed property value is returned to Java as a long.
		/// </summary>
		static long n_GetBufferedPositionUs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferedPositionUs;
		}
#pragma warning restore 0169

		IntPtr id_getBufferedPositionUs;
		public unsafe long BufferedPositionUs {
			get {
				// Method IDs are cached per instance because they are resolved against this
				// instance's class_ref. A zero field means the ID has not been looked up yet.
				if (id_getBufferedPositionUs == IntPtr.Zero)
					id_getBufferedPositionUs = JNIEnv.GetMethodID (class_ref, "getBufferedPositionUs", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getBufferedPositionUs);
			}
		}

		static Delegate cb_getNextLoadPositionUs;
#pragma warning disable 0169
		static Delegate GetGetNextLoadPositionUsHandler ()
		{
			if (cb_getNextLoadPositionUs == null)
				cb_getNextLoadPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNextLoadPositionUs);
			return cb_getNextLoadPositionUs;
		}

		static long n_GetNextLoadPositionUs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextLoadPositionUs;
		}
#pragma warning restore 0169

		IntPtr id_getNextLoadPositionUs;
		public unsafe long NextLoadPositionUs {
			get {
				if (id_getNextLoadPositionUs == IntPtr.Zero)
					id_getNextLoadPositionUs = JNIEnv.GetMethodID (class_ref, "getNextLoadPositionUs", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getNextLoadPositionUs);
			}
		}

		static Delegate cb_getTrackGroups;
#pragma warning disable 0169
		static Delegate GetGetTrackGroupsHandler ()
		{
			if (cb_getTrackGroups == null)
				cb_getTrackGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackGroups);
			return cb_getTrackGroups;
		}

		static IntPtr n_GetTrackGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed TrackGroupArray is handed to Java as a new local reference, which
			// becomes this native method's return value.
			return JNIEnv.ToLocalJniHandle (__this.TrackGroups);
		}
#pragma warning restore 0169

		IntPtr id_getTrackGroups;
		public unsafe global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray TrackGroups {
			get {
				if (id_getTrackGroups == IntPtr.Zero)
					id_getTrackGroups = JNIEnv.GetMethodID (class_ref, "getTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;");
				// CallObjectMethod returns a local reference. TransferLocalRef gives that
				// reference to the resulting wrapper, so this getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (JNIEnv.CallObjectMethod  (Handle, id_getTrackGroups), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_continueLoading_J;
#pragma warning disable 0169
		static Delegate GetContinueLoading_JHandler ()
		{
			if (cb_continueLoading_J == null)
				cb_continueLoading_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_ContinueLoading_J);
			return cb_continueLoading_J;
		}

		/// <summary>
		/// Forwards the position to the managed implementation and returns its boolean as the Java
		/// method's result.
		/// </summary>
		static bool n_ContinueLoading_J (IntPtr jnienv, IntPtr native__this, long positionUs)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContinueLoading (positionUs);
		}
#pragma warning restore 0169

		IntPtr id_continueLoading_J;
		public unsafe bool ContinueLoading (long positionUs)
		{
			if (id_continueLoading_J == IntPtr.Zero)
				id_continueLoading_J = JNIEnv.GetMethodID (class_ref, "continueLoading", "(J)Z");
			// The one-slot argument array lives on the stack only for this call. positionUs is
			// packed as a Java long to match the (J)Z signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (positionUs);
			return JNIEnv.CallBooleanMethod  (Handle, id_continueLoading_J, __args);
		}

		static Delegate cb_discardBuffer_J;
#pragma warning disable 0169
		static Delegate GetDiscardBuffer_JHandler ()
		{
			if (cb_discardBuffer_J == null)
				cb_discardBuffer_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_DiscardBuffer_J);
			return cb_discardBuffer_J;
		}

		/// <summary>
		/// Forwards p0 unchanged to the managed implementation. Nothing is returned to Java,
		/// matching the (J)V signature.
		/// </summary>
		static void n_DiscardBuffer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DiscardBuffer (p0);
		}
#pragma warning restore 0169

		IntPtr id_discardBuffer_J;
		public unsafe void DiscardBuffer (long p0)
		{
			if (id_discardBuffer_J == IntPtr.Zero)
				id_discardBuffer_J = JNIEnv.GetMethodID (class_ref, "discardBuffer", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_discardBuffer_J, __args);
		}

		static Delegate cb_maybeThrowPrepareError;
#pragma warning disable 0169
		static Delegate GetMaybeThrowPrepareErrorHandler ()
		{
			if (cb_maybeThrowPrepareError == null)
				cb_maybeThrowPrepareError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowPrepareError);
			return cb_maybeThrowPrepareError;
		}

		static void n_MaybeThrowPrepareError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any exception thrown by the managed implementation is not caught in this method.
			__this.MaybeThrowPrepareError ();
		}
#pragma warning restore 0169

		IntPtr id_maybeThrowPrepareError;
		public unsafe void MaybeThrowPrepareError ()
		{
			if (id_maybeThrowPrepareError == IntPtr.Zero)
				id_maybeThrowPrepareError = JNIEnv.GetMethodID (class_ref, "maybeThrowPrepareError", "()V");
			// The method takes no arguments, so the call goes out without a JValue array.
			JNIEnv.CallVoidMethod  (Handle, id_maybeThrowPrepareError);
		}

		static Delegate cb_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_;
#pragma warning disable 0169
		static Delegate GetPrepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_Handler ()
		{
			if (cb_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_ == null)
				cb_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_);
			return cb_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_;
		}

		static void n_Prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle is wrapped without taking ownership, because the Java caller
			// still owns it.
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback callback = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Prepare (callback);
		}
#pragma warning restore 0169

		IntPtr id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_;
		public unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback callback)
		{
			if (id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_ == IntPtr.Zero)
				id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_ = JNIEnv.GetMethodID (class_ref, "prepare", "(Lcom/google/android/exoplayer2/source/MediaPeriod$Callback;)V");
			JValue* __args = stackalloc JValue [1];
			// A null callback becomes a null Java reference. A non-null callback must be a
			// Java.Lang.Object, because it is cast to reach its handle, and no new reference is
			// created.
			__args [0] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_, __args);
		}

		static Delegate cb_readDiscontinuity;
#pragma warning disable 0169
		static Delegate GetReadDiscontinuityHandler ()
		{
			if (cb_readDiscontinuity == null)
				cb_readDiscontinuity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_ReadDiscontinuity);
			return cb_readDiscontinuity;
		}

		static long n_ReadDiscontinuity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadDiscontinuity ();
		}
#pragma warning restore 0169

		IntPtr id_readDiscontinuity;
		public unsafe long ReadDiscontinuity ()
		{
			if (id_readDiscontinuity == IntPtr.Zero)
				id_readDiscontinuity = JNIEnv.GetMethodID (class_ref, "readDiscontinuity", "()J");
			return JNIEnv.CallLongMethod  (Handle, id_readDiscontinuity);
		}

		static Delegate cb_seekToUs_J;
#pragma warning disable 0169
		static Delegate GetSeekToUs_JHandler ()
		{
			if (cb_seekToUs_J == null)
				cb_seekToUs_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_SeekToUs_J);
			return cb_seekToUs_J;
		}

		/// <summary>
		/// Passes the requested position to the managed implementation and returns its long result
		/// to Java unchanged.
		/// </summary>
		static long n_SeekToUs_J (IntPtr jnienv, IntPtr native__this, long positionUs)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SeekToUs (positionUs);
		}
#pragma warning restore 0169

		IntPtr id_seekToUs_J;
		public unsafe long SeekToUs (long positionUs)
		{
			if (id_seekToUs_J == IntPtr.Zero)
				id_seekToUs_J = JNIEnv.GetMethodID (class_ref, "seekToUs", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (positionUs);
			// The Java method's long result is returned directly, with no conversion.
			return JNIEnv.CallLongMethod  (Handle, id_seekToUs_J, __args);
		}

		static Delegate cb_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ;
#pragma warning disable 0169
		static Delegate GetSelectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJHandler ()
		{
			if (cb_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ == null)
				cb_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long, long>) n_SelectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ);
			return cb_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ;
		}

		/// <summary>
		/// Java-to-managed entry point for selectTracks. The four array handles stay owned by the
		/// Java caller, so the managed implementation works on managed copies that are written back
		/// afterwards.
		/// </summary>
		static long n_SelectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_selections, IntPtr native_mayRetainStreamFlags, IntPtr native_streams, IntPtr native_streamResetFlags, long positionUs)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java array is copied into a new managed array. Writes made by the
			// implementation do not reach Java until the copy-back below.
			global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[] selections = (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[]) JNIEnv.GetArray (native_selections, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection));
			bool[] mayRetainStreamFlags = (bool[]) JNIEnv.GetArray (native_mayRetainStreamFlags, JniHandleOwnership.DoNotTransfer, typeof (bool));
			global::Com.Google.Android.Exoplayer2.Source.ISampleStream[] streams = (global::Com.Google.Android.Exoplayer2.Source.ISampleStream[]) JNIEnv.GetArray (native_streams, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.Source.ISampleStream));
			bool[] streamResetFlags = (bool[]) JNIEnv.GetArray (native_streamResetFlags, JniHandleOwnership.DoNotTransfer, typeof (bool));
			long __ret = __this.SelectTracks (selections, mayRetainStreamFlags, streams, streamResetFlags, positionUs);
			// Copy-back runs only for arrays that came through as non-null. For example, with two
			// entries, if the implementation stores a stream in streams[1] and sets
			// streamResetFlags[1] to true, both values are written into the Java arrays the caller
			// passed in.
			if (selections != null) {
				JNIEnv.CopyArray<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (selections, native_selections);
			}
			if (mayRetainStreamFlags != null) {
				JNIEnv.CopyArray (mayRetainStreamFlags, native_mayRetainStreamFlags);
			}
			if (streams != null) {
				JNIEnv.CopyArray<global::Com.Google.Android.Exoplayer2.Source.ISampleStream> (streams, native_streams);
			}
			if (streamResetFlags != null) {
				JNIEnv.CopyArray (streamResetFlags, native_streamResetFlags);
			}
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ;
		public unsafe long SelectTracks (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[] selections, bool[] mayRetainStreamFlags, global::Com.Google.Android.Exoplayer2.Source.ISampleStream[] streams, bool[] streamResetFlags, long positionUs)
		{
			// The signature names four arrays followed by a long, which matches the five JValue
			// slots filled below.
			if (id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ == IntPtr.Zero)
				id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ = JNIEnv.GetMethodID (class_ref, "selectTracks", "([Lcom/google/android/exoplayer2/trackselection/TrackSelection;[Z[Lcom/google/android/exoplayer2/source/SampleStream;[ZJ)J");
			// Each managed array is copied into a new Java array, and this method owns the
			// resulting local references.
			IntPtr native_selections = JNIEnv.NewArray (selections);
			IntPtr native_mayRetainStreamFlags = JNIEnv.NewArray (mayRetainStreamFlags);
			IntPtr native_streams = JNIEnv.NewArray (streams);
			IntPtr native_streamResetFlags = JNIEnv.NewArray (streamResetFlags);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_selections);
			__args [1] = new JValue (native_mayRetainStreamFlags);
			__args [2] = new JValue (native_streams);
			__args [3] = new JValue (native_streamResetFlags);
			__args [4] = new JValue (positionUs);
			// The Java method may write into these arrays, so their contents are read back after
			// the call returns.
			long __ret = JNIEnv.CallLongMethod  (Handle, id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ, __args);
			// Copy-back and deletion run only for non-null inputs. The Java array's contents
			// overwrite the caller's managed array, and its local reference is then freed. A
			// caller therefore sees, for example, the streams and reset flags that the Java method
			// filled in.
			if (selections != null) {
				JNIEnv.CopyArray (native_selections, selections);
				JNIEnv.DeleteLocalRef (native_selections);
			}
			if (mayRetainStreamFlags != null) {
				JNIEnv.CopyArray (native_mayRetainStreamFlags, mayRetainStreamFlags);
				JNIEnv.DeleteLocalRef (native_mayRetainStreamFlags);
			}
			if (streams != null) {
				JNIEnv.CopyArray (native_streams, streams);
				JNIEnv.DeleteLocalRef (native_streams);
			}
			if (streamResetFlags != null) {
				JNIEnv.CopyArray (native_streamResetFlags, streamResetFlags);
				JNIEnv.DeleteLocalRef (native_streamResetFlags);
			}
			// The Java method's long result is returned after all non-null arrays have been
			// synchronized.
			return __ret;
		}
	}
}
