/*
 * Lets managed code use a Java object that implements the adaptive media source event listener
 * interface through IAdaptiveMediaSourceEventListener, and routes Java calls to a managed
 * implementation. Calls run in two directions. Each public On… method looks up a JNI method ID on
 * the object's runtime class, packs its arguments into a JValue array and calls the Java method on
 * Handle. Each static n_… method receives a Java call, finds the managed peer and wraps the object
 * arguments, then forwards to the interface method. The constructor must run first, since it
 * validates the handle and creates the global class reference that every method-ID lookup uses;
 * Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.IO;
using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Google.Android.Exoplayer2.Source
{
    /// <summary>
    /// The Register attribute ties this class to the Java interface name, and DoNotGenerateAcw
    /// means no Java callable wrapper class is generated for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener", DoNotGenerateAcw=true)]
    internal class IAdaptiveMediaSourceEventListenerInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener {
        /// <summary>
        /// Static JNI metadata for the Java interface, shared by all instances; its peer type
        /// supplies java_class_ref for instance checks.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener", typeof (IAdaptiveMediaSourceEventListenerInvoker));

        /// <summary>
        /// Handle of the interface class itself, not of any object's concrete class; Validate
        /// checks incoming handles against it.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base class the shared static member table, so every instance uses the same
        /// interface-level metadata.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base object the per-instance runtime class held in class_ref, which can be a
        /// concrete class implementing the interface rather than the interface itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed type registered with the peer members, which is this invoker class.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class; it is set in the constructor,
        /// used for every GetMethodID lookup, and released and zeroed in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed wrapper for a raw handle through Java.Lang.Object.GetObject;
        /// transfer says whether the caller's JNI reference is handed over or stays with the
        /// caller. The new modifier hides the base method so callers get the interface type back.
        /// </summary>
        public static new global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (handle, transfer);
        }

        /// <summary>
        /// Rejects a handle whose object does not implement the interface by throwing
        /// InvalidCastException that names the object's actual Java class and the interface; a
        /// valid handle is returned unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.AdaptiveMediaSourceEventListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only when one is held and then zeroes the field, so a
        /// second Dispose does not delete the same reference twice; base.Dispose then handles the
        /// object handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate is evaluated in the base-constructor argument, so an invalid handle throws
        /// before the class reference below is created.
        /// </summary>
        public IAdaptiveMediaSourceEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, valid only for the current native frame.
            // Promoting it to a global reference keeps class_ref usable across later calls and
            // threads, and the local reference is deleted at once so it does not occupy the
            // frame's local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed onDownstreamFormatChanged path; the field is
        /// static, so all instances share one wrapper.
        /// </summary>
        static Delegate cb_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request with JNINativeWrapper.CreateDelegate around
        /// n_OnDownstreamFormatChanged and returns the cached one afterwards. The Action type
        /// arguments list the JNI environment, the Java this reference, then the five Java
        /// parameters in order: int, object, int, object, long.
        /// </summary>
        static Delegate GetOnDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JHandler ()
        {
            if (cb_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J == null)
                cb_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, IntPtr, long>) n_OnDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J);
            return cb_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J;
        }

        /// <summary>
        /// Entry point for a Java call to onDownstreamFormatChanged. native__this is the Java
        /// object receiving the call, and the reference arguments arrive as raw handles that are
        /// turned into managed wrappers before the call is forwarded.
        /// </summary>
        static void n_OnDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J (IntPtr jnienv, IntPtr native__this, int trackType, IntPtr native_trackFormat, int trackSelectionReason, IntPtr native_trackSelectionData, long mediaTimeMs)
        {
            // DoNotTransfer leaves the JNI references owned by the Java caller, so the wrappers do
            // not delete them; the same holds for every argument converted below.
            global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Format trackFormat = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_trackFormat, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object trackSelectionData = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackSelectionData, JniHandleOwnership.DoNotTransfer);
            __this.OnDownstreamFormatChanged (trackType, trackFormat, trackSelectionReason, trackSelectionData, mediaTimeMs);
        }

        /// <summary>
        /// Zero until the first OnDownstreamFormatChanged call fills it.
        /// </summary>
        IntPtr id_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J;
        /// <summary>
        /// Calls the Java onDownstreamFormatChanged on the wrapped object. The descriptor
        /// "(ILcom/google/android/exoplayer2/Format;ILjava/lang/Object;J)V" reads as int, Format,
        /// int, Object, long with a void return, and the five JValue slots below follow exactly
        /// that order.
        /// </summary>
        public unsafe void OnDownstreamFormatChanged (int trackType, global::Com.Google.Android.Exoplayer2.Format trackFormat, int trackSelectionReason, global::Java.Lang.Object trackSelectionData, long mediaTimeMs)
        {
            // The method ID is looked up once per instance against class_ref and kept in the
            // field, so later calls skip the lookup; it is an instance field because class_ref
            // differs per instance.
            if (id_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J == IntPtr.Zero)
                id_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J = JNIEnv.GetMethodID (class_ref, "onDownstreamFormatChanged", "(ILcom/google/android/exoplayer2/Format;ILjava/lang/Object;J)V");
            // stackalloc places the argument block on the stack until the method returns, with no
            // heap allocation; its length must equal the descriptor's parameter count.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (trackType);
            // A null managed argument is sent as IntPtr.Zero, which Java receives as null;
            // otherwise the wrapper's Handle is passed.
            __args [1] = new JValue (trackFormat == null ? IntPtr.Zero : trackFormat.Handle);
            __args [2] = new JValue (trackSelectionReason);
            __args [3] = new JValue (trackSelectionData == null ? IntPtr.Zero : trackSelectionData.Handle);
            __args [4] = new JValue (mediaTimeMs);
            // Invokes the method on the wrapped object's Handle with the cached ID and the packed
            // arguments; nothing comes back because the descriptor ends in V.
            JNIEnv.CallVoidMethod  (Handle, id_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J, __args);
        }

        /// <summary>
        /// Delegate cache for the onLoadCanceled callback, filled lazily by the handler getter
        /// below.
        /// </summary>
        static Delegate cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;
#pragma warning disable 0169
        /// <summary>
        /// The Action signature has thirteen types: two for the JNI environment and this, then the
        /// eleven Java parameters DataSpec, two ints, Format, int, Object and five longs, mirroring
        /// n_OnLoadCanceled.
        /// </summary>
        static Delegate GetOnLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJHandler ()
        {
            if (cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ == null)
                cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, long, long, long, long, long>) n_OnLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ);
            return cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;
        }

        /// <summary>
        /// Receives onLoadCanceled from Java. The three reference arguments dataSpec, trackFormat
        /// and trackSelectionData are wrapped, while the ints and longs pass straight through.
        /// </summary>
        static void n_OnLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSpec, int dataType, int trackType, IntPtr native_trackFormat, int trackSelectionReason, IntPtr native_trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs, long loadDurationMs, long bytesLoaded)
        {
            global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.DataSpec> (native_dataSpec, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Format trackFormat = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_trackFormat, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object trackSelectionData = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackSelectionData, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadCanceled (dataSpec, dataType, trackType, trackFormat, trackSelectionReason, trackSelectionData, mediaStartTimeMs, mediaEndTimeMs, elapsedRealtimeMs, loadDurationMs, bytesLoaded);
        }

        IntPtr id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;
        /// <summary>
        /// Managed-to-Java onLoadCanceled. The descriptor has eleven parameters: DataSpec, int,
        /// int, Format, int, Object, then five longs for media start and end time, elapsed real
        /// time, load duration and bytes loaded. These fill slots 0 through 10 in that order.
        /// </summary>
        public unsafe void OnLoadCanceled (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, int dataType, int trackType, global::Com.Google.Android.Exoplayer2.Format trackFormat, int trackSelectionReason, global::Java.Lang.Object trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs, long loadDurationMs, long bytesLoaded)
        {
            if (id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ == IntPtr.Zero)
                id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ = JNIEnv.GetMethodID (class_ref, "onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJ)V");
            // Eleven slots, one per descriptor parameter; the three object slots use IntPtr.Zero
            // for null.
            JValue* __args = stackalloc JValue [11];
            __args [0] = new JValue (dataSpec == null ? IntPtr.Zero : dataSpec.Handle);
            __args [1] = new JValue (dataType);
            __args [2] = new JValue (trackType);
            __args [3] = new JValue (trackFormat == null ? IntPtr.Zero : trackFormat.Handle);
            __args [4] = new JValue (trackSelectionReason);
            __args [5] = new JValue (trackSelectionData == null ? IntPtr.Zero : trackSelectionData.Handle);
            __args [6] = new JValue (mediaStartTimeMs);
            __args [7] = new JValue (mediaEndTimeMs);
            __args [8] = new JValue (elapsedRealtimeMs);
            __args [9] = new JValue (loadDurationMs);
            __args [10] = new JValue (bytesLoaded);
            JNIEnv.CallVoidMethod  (Handle, id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ, __args);
        }

        /// <summary>
        /// Delegate cache for onLoadCompleted; its parameter list is the same as onLoadCanceled's,
        /// and only the Java method name differs.
        /// </summary>
        static Delegate cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;
#pragma warning disable 0169
        static Delegate GetOnLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJHandler ()
        {
            if (cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ == null)
                cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, long, long, long, long, long>) n_OnLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ);
            return cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;
        }

        /// <summary>
        /// Converts and forwards a Java onLoadCompleted call the same way as n_OnLoadCanceled,
        /// creating every wrapper with DoNotTransfer.
        /// </summary>
        static void n_OnLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSpec, int dataType, int trackType, IntPtr native_trackFormat, int trackSelectionReason, IntPtr native_trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs, long loadDurationMs, long bytesLoaded)
        {
            global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.DataSpec> (native_dataSpec, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Format trackFormat = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_trackFormat, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object trackSelectionData = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackSelectionData, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadCompleted (dataSpec, dataType, trackType, trackFormat, trackSelectionReason, trackSelectionData, mediaStartTimeMs, mediaEndTimeMs, elapsedRealtimeMs, loadDurationMs, bytesLoaded);
        }

        /// <summary>
        /// Per-instance cached method ID for onLoadCompleted, zero until the first call.
        /// </summary>
        IntPtr id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;
        /// <summary>
        /// Same argument packing as OnLoadCanceled with the same descriptor shape, but resolved by
        /// the name onLoadCompleted. Each cached ID therefore refers to a different Java method
        /// even though the signatures match.
        /// </summary>
        public unsafe void OnLoadCompleted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, int dataType, int trackType, global::Com.Google.Android.Exoplayer2.Format trackFormat, int trackSelectionReason, global::Java.Lang.Object trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs, long loadDurationMs, long bytesLoaded)
        {
            if (id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ == IntPtr.Zero)
                id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ = JNIEnv.GetMethodID (class_ref, "onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJ)V");
            JValue* __args = stackalloc JValue [11];
            __args [0] = new JValue (dataSpec == null ? IntPtr.Zero : dataSpec.Handle);
            __args [1] = new JValue (dataType);
            __args [2] = new JValue (trackType);
            __args [3] = new JValue (trackFormat == null ? IntPtr.Zero : trackFormat.Handle);
            __args [4] = new JValue (trackSelectionReason);
            __args [5] = new JValue (trackSelectionData == null ? IntPtr.Zero : trackSelectionData.Handle);
            __args [6] = new JValue (mediaStartTimeMs);
            __args [7] = new JValue (mediaEndTimeMs);
            __args [8] = new JValue (elapsedRealtimeMs);
            __args [9] = new JValue (loadDurationMs);
            __args [10] = new JValue (bytesLoaded);
            JNIEnv.CallVoidMethod  (Handle, id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ, __args);
        }

        /// <summary>
        /// Delegate cache for onLoadError, which extends the shared load-callback parameters with
        /// an IOException and a boolean.
        /// </summary>
        static Delegate cb_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z;
#pragma warning disable 0169
        /// <summary>
        /// The Action type adds IntPtr for the IOException handle and bool for wasCanceled after
        /// the five longs, fifteen types in all.
        /// </summary>
        static Delegate GetOnLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_ZHandler ()
        {
            if (cb_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z == null)
                cb_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, long, long, long, long, long, IntPtr, bool>) n_OnLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z);
            return cb_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z;
        }

        /// <summary>
        /// Besides the three usual reference arguments, the error handle is wrapped as a
        /// Java.IO.IOException; wasCanceled already arrives as a managed bool.
        /// </summary>
        static void n_OnLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSpec, int dataType, int trackType, IntPtr native_trackFormat, int trackSelectionReason, IntPtr native_trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs, long loadDurationMs, long bytesLoaded, IntPtr native_error, bool wasCanceled)
        {
            global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.DataSpec> (native_dataSpec, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Format trackFormat = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_trackFormat, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object trackSelectionData = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackSelectionData, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.IOException error = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadError (dataSpec, dataType, trackType, trackFormat, trackSelectionReason, trackSelectionData, mediaStartTimeMs, mediaEndTimeMs, elapsedRealtimeMs, loadDurationMs, bytesLoaded, error, wasCanceled);
        }

        /// <summary>
        /// Cached method ID for onLoadError; its descriptor ends in "Ljava/io/IOException;Z)V",
        /// where Z is the JNI code for boolean.
        /// </summary>
        IntPtr id_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z;
        /// <summary>
        /// Packs thirteen arguments: the eleven shared with the other load callbacks, then error in
        /// slot 11 and wasCanceled in slot 12.
        /// </summary>
        public unsafe void OnLoadError (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, int dataType, int trackType, global::Com.Google.Android.Exoplayer2.Format trackFormat, int trackSelectionReason, global::Java.Lang.Object trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs, long loadDurationMs, long bytesLoaded, global::Java.IO.IOException error, bool wasCanceled)
        {
            if (id_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z == IntPtr.Zero)
                id_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJLjava/io/IOException;Z)V");
            JValue* __args = stackalloc JValue [13];
            __args [0] = new JValue (dataSpec == null ? IntPtr.Zero : dataSpec.Handle);
            __args [1] = new JValue (dataType);
            __args [2] = new JValue (trackType);
            __args [3] = new JValue (trackFormat == null ? IntPtr.Zero : trackFormat.Handle);
            __args [4] = new JValue (trackSelectionReason);
            __args [5] = new JValue (trackSelectionData == null ? IntPtr.Zero : trackSelectionData.Handle);
            __args [6] = new JValue (mediaStartTimeMs);
            __args [7] = new JValue (mediaEndTimeMs);
            __args [8] = new JValue (elapsedRealtimeMs);
            __args [9] = new JValue (loadDurationMs);
            __args [10] = new JValue (bytesLoaded);
            // A null error is sent as a Java null, like the other object arguments.
            __args [11] = new JValue (error == null ? IntPtr.Zero : error.Handle);
            // The bool goes into the JValue as a boolean, matching the trailing Z of the
            // descriptor.
            __args [12] = new JValue (wasCanceled);
            JNIEnv.CallVoidMethod  (Handle, id_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z, __args);
        }

        /// <summary>
        /// Delegate cache for onLoadStarted, whose parameters stop after three longs: media start
        /// time, media end time and elapsed real time.
        /// </summary>
        static Delegate cb_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ;
#pragma warning disable 0169
        /// <summary>
        /// Action signature: JNI environment, this, then nine Java parameters ending with three
        /// longs, eleven types in all.
        /// </summary>
        static Delegate GetOnLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJHandler ()
        {
            if (cb_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ == null)
                cb_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, long, long, long>) n_OnLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ);
            return cb_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ;
        }

        /// <summary>
        /// Forwards onLoadStarted from Java with the same wrapping as the other load callbacks, but
        /// without the load duration and bytes loaded values.
        /// </summary>
        static void n_OnLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSpec, int dataType, int trackType, IntPtr native_trackFormat, int trackSelectionReason, IntPtr native_trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs)
        {
            global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.DataSpec> (native_dataSpec, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Format trackFormat = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_trackFormat, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object trackSelectionData = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_trackSelectionData, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadStarted (dataSpec, dataType, trackType, trackFormat, trackSelectionReason, trackSelectionData, mediaStartTimeMs, mediaEndTimeMs, elapsedRealtimeMs);
        }

        /// <summary>
        /// Cached onLoadStarted method ID, kept per instance like the others.
        /// </summary>
        IntPtr id_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ;
        /// <summary>
        /// The descriptor ends in "JJJ)V" and has nine parameters, so there are nine slots:
        /// DataSpec, two ints, Format, int, Object, then mediaStartTimeMs, mediaEndTimeMs and
        /// elapsedRealtimeMs in slots 6 to 8.
        /// </summary>
        public unsafe void OnLoadStarted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, int dataType, int trackType, global::Com.Google.Android.Exoplayer2.Format trackFormat, int trackSelectionReason, global::Java.Lang.Object trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs)
        {
            if (id_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ == IntPtr.Zero)
                id_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ = JNIEnv.GetMethodID (class_ref, "onLoadStarted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJ)V");
            JValue* __args = stackalloc JValue [9];
            __args [0] = new JValue (dataSpec == null ? IntPtr.Zero : dataSpec.Handle);
            __args [1] = new JValue (dataType);
            __args [2] = new JValue (trackType);
            __args [3] = new JValue (trackFormat == null ? IntPtr.Zero : trackFormat.Handle);
            __args [4] = new JValue (trackSelectionReason);
            __args [5] = new JValue (trackSelectionData == null ? IntPtr.Zero : trackSelectionData.Handle);
            __args [6] = new JValue (mediaStartTimeMs);
            __args [7] = new JValue (mediaEndTimeMs);
            __args [8] = new JValue (elapsedRealtimeMs);
            JNIEnv.CallVoidMethod  (Handle, id_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ, __args);
        }

        /// <summary>
        /// Delegate cache for onUpstreamDiscarded, the only callback in this class whose parameters
        /// include no object besides the receiver.
        /// </summary>
        static Delegate cb_onUpstreamDiscarded_IJJ;
#pragma warning disable 0169
        /// <summary>
        /// Action of IntPtr, IntPtr, int, long, long: the JNI environment, this, then trackType and
        /// the two media times.
        /// </summary>
        static Delegate GetOnUpstreamDiscarded_IJJHandler ()
        {
            if (cb_onUpstreamDiscarded_IJJ == null)
                cb_onUpstreamDiscarded_IJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long, long>) n_OnUpstreamDiscarded_IJJ);
            return cb_onUpstreamDiscarded_IJJ;
        }

        /// <summary>
        /// Only the receiver needs wrapping; the int and two longs pass through unchanged.
        /// </summary>
        static void n_OnUpstreamDiscarded_IJJ (IntPtr jnienv, IntPtr native__this, int trackType, long mediaStartTimeMs, long mediaEndTimeMs)
        {
            global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnUpstreamDiscarded (trackType, mediaStartTimeMs, mediaEndTimeMs);
        }

        /// <summary>
        /// Cached ID for onUpstreamDiscarded, filled on first use.
        /// </summary>
        IntPtr id_onUpstreamDiscarded_IJJ;
        /// <summary>
        /// Worked mapping from descriptor to slots: "(IJJ)V" is one int then two longs with a void
        /// return. So slot 0 holds trackType as an int, and slots 1 and 2 hold mediaStartTimeMs and
        /// mediaEndTimeMs as longs.
        /// </summary>
        public unsafe void OnUpstreamDiscarded (int trackType, long mediaStartTimeMs, long mediaEndTimeMs)
        {
            if (id_onUpstreamDiscarded_IJJ == IntPtr.Zero)
                id_onUpstreamDiscarded_IJJ = JNIEnv.GetMethodID (class_ref, "onUpstreamDiscarded", "(IJJ)V");
            // Three slots, one per descriptor parameter.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (trackType);
            __args [1] = new JValue (mediaStartTimeMs);
            __args [2] = new JValue (mediaEndTimeMs);
            JNIEnv.CallVoidMethod  (Handle, id_onUpstreamDiscarded_IJJ, __args);
        }

    }
}
