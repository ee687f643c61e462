/*
 * Lets managed code use a Java object that implements the video renderer listener, in both
 * directions. For outgoing calls, each On... method looks up the Java method ID on the object's
 * own class the first time it runs, packs its arguments as JValues and calls CallVoidMethod. For
 * incoming calls, each Get...Handler lazily builds one static delegate around an n_ callback,
 * which turns the raw JNI references back into managed objects and calls the managed
 * implementation. The constructor validates the handle and holds the object's class with a global
 * reference; every method ID lookup uses that reference, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Com.Google.Android.Exoplayer2.Decoder;

namespace Com.Google.Android.Exoplayer2.Video {
	[Register ("com/google/android/exoplayer2/video/VideoRendererEventListener", DoNotGenerateAcw = true)]
	internal class IVideoRendererEventListenerInvoker : Java.Lang.Object, IVideoRendererEventListener {
		/// <summary>
		/// Shared member table keyed on the Java interface name; java_class_ref below comes from
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/video/VideoRendererEventListener", typeof (IVideoRendererEventListenerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface.
		/// The constructor takes it and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each callback delegate is static and shared by all instances. Each method ID beside it
		/// is cached per instance because it is looked up on that instance's class_ref.
		/// </summary>
		static Delegate cb_onDroppedFrames_IJ;
		IntPtr id_onDroppedFrames_IJ;
		static Delegate cb_onRenderedFirstFrame_Landroid_view_Surface_;
		IntPtr id_onRenderedFirstFrame_Landroid_view_Surface_;
		static Delegate cb_onVideoDecoderInitialized_Ljava_lang_String_JJ;
		IntPtr id_onVideoDecoderInitialized_Ljava_lang_String_JJ;
		static Delegate cb_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		IntPtr id_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		static Delegate cb_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		IntPtr id_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		static Delegate cb_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
		IntPtr id_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
		static Delegate cb_onVideoSizeChanged_IIIF;
		IntPtr id_onVideoSizeChanged_IIIF;

		/// <summary>
		/// The interface class itself, which Validate uses to test a handle before any wrapper
		/// exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class held in class_ref, so after Dispose this is IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a handle, which may be a managed implementation rather than
		/// an invoker.
		/// </summary>
		public static IVideoRendererEventListener GetObject (IntPtr handle, JniHandleOwnership transfer) {
			return Java.Lang.Object.GetObject<IVideoRendererEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement the interface
		/// throws InvalidCastException naming its actual Java class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle) {
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.video.VideoRendererEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing) {
			// Only a non-zero reference is deleted, and it is then zeroed, so a second Dispose
			// does not free the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoRendererEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// GetObjectClass returns a local reference that dies with the current JNI frame.
			// Promoting it to a global reference keeps it valid for later method ID lookups, and
			// the local reference is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnDroppedFrames_IJHandler () {
			// Built on the first request and reused after that; the same delegate serves every
			// instance.
			if (cb_onDroppedFrames_IJ == null)
				cb_onDroppedFrames_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_OnDroppedFrames_IJ);
			return cb_onDroppedFrames_IJ;
		}

		static void n_OnDroppedFrames_IJ (IntPtr jnienv, IntPtr native__this, int count, long elapsedMs) {
			// DoNotTransfer is used because the Java caller still owns native__this for the
			// duration of the call. The managed target is resolved from that reference and the
			// arguments are forwarded unchanged.
			var __this = Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDroppedFrames (count, elapsedMs);
		}

		public unsafe void OnDroppedFrames (int count, long elapsedMs) {
			// Resolved once per instance on the first call; "(IJ)V" means an int and a long
			// argument with no return value.
			if (id_onDroppedFrames_IJ == IntPtr.Zero)
				id_onDroppedFrames_IJ = JNIEnv.GetMethodID (class_ref, "onDroppedFrames", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (count);
			__args [1] = new JValue (elapsedMs);
			JNIEnv.CallVoidMethod (Handle, id_onDroppedFrames_IJ, __args);
		}

		static Delegate GetOnRenderedFirstFrame_Landroid_view_Surface_Handler () {
			if (cb_onRenderedFirstFrame_Landroid_view_Surface_ == null)
				cb_onRenderedFirstFrame_Landroid_view_Surface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRenderedFirstFrame_Landroid_view_Surface_);
			return cb_onRenderedFirstFrame_Landroid_view_Surface_;
		}

		static void n_OnRenderedFirstFrame_Landroid_view_Surface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface) {
			var __this = Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The surface reference belongs to the caller, so it is wrapped without taking
			// ownership.
			var surface = Java.Lang.Object.GetObject<Surface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.OnRenderedFirstFrame (surface);
		}

		public unsafe void OnRenderedFirstFrame (Surface surface) {
			if (id_onRenderedFirstFrame_Landroid_view_Surface_ == IntPtr.Zero)
				id_onRenderedFirstFrame_Landroid_view_Surface_ = JNIEnv.GetMethodID (class_ref, "onRenderedFirstFrame", "(Landroid/view/Surface;)V");
			JValue* __args = stackalloc JValue [1];
			// A null surface is sent as IntPtr.Zero, which Java sees as null.
			__args [0] = new JValue (surface == null ? IntPtr.Zero : surface.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onRenderedFirstFrame_Landroid_view_Surface_, __args);
		}

		static Delegate GetOnVideoDecoderInitialized_Ljava_lang_String_JJHandler () {
			// The Action takes a string reference and two longs, matching (Ljava/lang/String;JJ)V.
			if (cb_onVideoDecoderInitialized_Ljava_lang_String_JJ == null)
				cb_onVideoDecoderInitialized_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long>) n_OnVideoDecoderInitialized_Ljava_lang_String_JJ);
			return cb_onVideoDecoderInitialized_Ljava_lang_String_JJ;
		}

		static void n_OnVideoDecoderInitialized_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_decoderName, long initializedTimestampMs, long initializationDurationMs) {
			var __this = Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is converted to a managed string without taking over its reference.
			var decoderName = JNIEnv.GetString (native_decoderName, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoDecoderInitialized (decoderName, initializedTimestampMs, initializationDurationMs);
		}

		public unsafe void OnVideoDecoderInitialized (string decoderName, long initializedTimestampMs, long initializationDurationMs) {
			if (id_onVideoDecoderInitialized_Ljava_lang_String_JJ == IntPtr.Zero)
				id_onVideoDecoderInitialized_Ljava_lang_String_JJ = JNIEnv.GetMethodID (class_ref, "onVideoDecoderInitialized", "(Ljava/lang/String;JJ)V");
			// NewString creates a local reference that has to be deleted after the call, as done
			// below; without that, repeated calls would pile up local references.
			IntPtr native_decoderName = JNIEnv.NewString (decoderName);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_decoderName);
			__args [1] = new JValue (initializedTimestampMs);
			__args [2] = new JValue (initializationDurationMs);
			JNIEnv.CallVoidMethod (Handle, id_onVideoDecoderInitialized_Ljava_lang_String_JJ, __args);
			JNIEnv.DeleteLocalRef (native_decoderName);
		}

		static Delegate GetOnVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler () {
			if (cb_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == null)
				cb_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_);
			return cb_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		}

		static void n_OnVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_counters) {
			var __this = Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The counters object is wrapped without taking over the caller's reference.
			var counters = Java.Lang.Object.GetObject<DecoderCounters> (native_counters, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoDisabled (counters);
		}

		public unsafe void OnVideoDisabled (DecoderCounters counters) {
			// The signature names DecoderCounters as the only argument and void as the result.
			if (id_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == IntPtr.Zero)
				id_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNIEnv.GetMethodID (class_ref, "onVideoDisabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V");
			JValue* __args = stackalloc JValue [1];
			// Null counters go to Java as null through IntPtr.Zero.
			__args [0] = new JValue (counters == null ? IntPtr.Zero : counters.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_, __args);
		}

		static Delegate GetOnVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler () {
			if (cb_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == null)
				cb_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_);
			return cb_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		}

		static void n_OnVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_counters) {
			var __this = Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var counters = Java.Lang.Object.GetObject<DecoderCounters> (native_counters, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoEnabled (counters);
		}

		public unsafe void OnVideoEnabled (DecoderCounters counters) {
			// Looked up separately from onVideoDisabled even though the signature shape matches,
			// because the method name differs.
			if (id_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == IntPtr.Zero)
				id_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNIEnv.GetMethodID (class_ref, "onVideoEnabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (counters == null ? IntPtr.Zero : counters.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_, __args);
		}

		static Delegate GetOnVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_Handler () {
			if (cb_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_ == null)
				cb_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_);
			return cb_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
		}

		static void n_OnVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format) {
			var __this = Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The format reference is wrapped without taking ownership of it.
			var format = Java.Lang.Object.GetObject<Format> (native_format, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoInputFormatChanged (format);
		}

		public unsafe void OnVideoInputFormatChanged (Format format) {
			if (id_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "onVideoInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (format == null ? IntPtr.Zero : format.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_, __args);
		}

		static Delegate GetOnVideoSizeChanged_IIIFHandler () {
			if (cb_onVideoSizeChanged_IIIF == null)
				cb_onVideoSizeChanged_IIIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, float>) n_OnVideoSizeChanged_IIIF);
			return cb_onVideoSizeChanged_IIIF;
		}

		static void n_OnVideoSizeChanged_IIIF (IntPtr jnienv, IntPtr native__this, int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio) {
			// All arguments are primitives, so they pass to the managed implementation with no
			// conversion.
			var __this = Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoSizeChanged (width, height, unappliedRotationDegrees, pixelWidthHeightRatio);
		}

		public unsafe void OnVideoSizeChanged (int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio) {
			if (id_onVideoSizeChanged_IIIF == IntPtr.Zero)
				id_onVideoSizeChanged_IIIF = JNIEnv.GetMethodID (class_ref, "onVideoSizeChanged", "(IIIF)V");
			// Four JValues are filled in signature order. For example, width 1920, height 1080,
			// rotation 90 and ratio 1.0f fill slots 0 to 3, and the ratio stays a float to match
			// the F.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (unappliedRotationDegrees);
			__args [3] = new JValue (pixelWidthHeightRatio);
			JNIEnv.CallVoidMethod (Handle, id_onVideoSizeChanged_IIIF, __args);
		}
	}
}
