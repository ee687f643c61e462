/*
 * Lets managed code read samples from a Java SampleStream object through JNI, and lets Java call a
 * managed ISampleStream. The constructor rejects handles that do not implement the interface. It
 * then holds a global reference to the object's concrete class until Dispose, and that class is
 * where each method ID is looked up and cached on first use. Outgoing calls pack arguments into
 * stack-allocated JValues and return the Java result unchanged. Incoming calls go through a cached
 * delegate and an n_ function, which resolve handles to managed peers without taking ownership.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	/// <summary>
	/// <para>A stream of media samples (and associated format information) belonging to a <see cref="T:Com.Google.Android.Exoplayer2.Source.IMediaPeriod" />.
	///  </para>
	/// </summary>
	/// <java-name>com/google/android/exoplayer2/source/SampleStream</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/SampleStream", DoNotGenerateAcw=true)]
	internal class ISampleStreamInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.ISampleStream {
		/// <summary>
		/// Static, shared by all instances; binds the SampleStream interface name to this type and
		/// supplies the class handle used by Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/android/exoplayer2/source/SampleStream", typeof (ISampleStreamInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per-instance global reference to the concrete class of the wrapped stream; it is
		/// IntPtr.Zero once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new ISampleStream GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.ISampleStream> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so an object that is not a SampleStream throws
		/// InvalidCastException, with its real class name, before the wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.SampleStream"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference first and zeroes it so a second Dispose does not delete
		/// it again, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference; it is kept as a global reference and the local
		/// one is deleted straight away.
		/// </summary>
		public ISampleStreamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isReady;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_IsReady on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Lets Java read the managed IsReady property; the bool result goes back unchanged.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.ISampleStream __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		IntPtr id_isReady;
		/// <summary>
		/// Maps to the Java method isReady with signature ()Z. Each read makes a fresh JNI call
		/// rather than returning a stored value.
		/// </summary>
		public unsafe bool IsReady {
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isReady);
			}
		}

		static Delegate cb_maybeThrowError;
#pragma warning disable 0169
		static Delegate GetMaybeThrowErrorHandler ()
		{
			if (cb_maybeThrowError == null)
				cb_maybeThrowError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowError);
			return cb_maybeThrowError;
		}

		/// <summary>
		/// Forwards a Java call to maybeThrowError to the managed stream.
		/// </summary>
		static void n_MaybeThrowError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.ISampleStream __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowError ();
		}
#pragma warning restore 0169

		IntPtr id_maybeThrowError;
		/// <summary>
		/// No arguments, so the void call is made without a JValue array; only the method ID is
		/// cached.
		/// </summary>
		public unsafe void MaybeThrowError ()
		{
			if (id_maybeThrowError == IntPtr.Zero)
				id_maybeThrowError = JNIEnv.GetMethodID (class_ref, "maybeThrowError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_maybeThrowError);
		}

		static Delegate cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Z;
#pragma warning disable 0169
		static Delegate GetReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ZHandler ()
		{
			if (cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Z == null)
				cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, int>) n_ReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Z);
			return cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Z;
		}

		/// <summary>
		/// Resolves the format holder and input buffer to managed peers without taking ownership,
		/// passes the boolean as is, and returns the managed int to Java.
		/// </summary>
		static int n_ReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Google.Android.Exoplayer2.Source.ISampleStream __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.FormatHolder p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.FormatHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer p1 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.ReadData (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Z;
		/// <summary>
		/// Signature (FormatHolder, DecoderInputBuffer, boolean) returning int; the three JValues
		/// follow that order. Null objects are sent as null Java references, and the Java int
		/// result is returned unchanged.
		/// </summary>
		public unsafe int ReadData (global::Com.Google.Android.Exoplayer2.FormatHolder p0, global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer p1, bool p2)
		{
			if (id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Z == IntPtr.Zero)
				id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Z = JNIEnv.GetMethodID (class_ref, "readData", "(Lcom/google/android/exoplayer2/FormatHolder;Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;Z)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			return JNIEnv.CallIntMethod  (Handle, id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Z, __args);
		}

		static Delegate cb_skipData_J;
#pragma warning disable 0169
		static Delegate GetSkipData_JHandler ()
		{
			if (cb_skipData_J == null)
				cb_skipData_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SkipData_J);
			return cb_skipData_J;
		}

		/// <summary>
		/// Passes the Java long straight to the managed SkipData, since no conversion is needed for
		/// primitives.
		/// </summary>
		static void n_SkipData_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.ISampleStream __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SkipData (p0);
		}
#pragma warning restore 0169

		IntPtr id_skipData_J;
		/// <summary>
		/// The J in the signature is a Java long, which maps to the C# long placed in the single
		/// JValue slot.
		/// </summary>
		public unsafe void SkipData (long p0)
		{
			if (id_skipData_J == IntPtr.Zero)
				id_skipData_J = JNIEnv.GetMethodID (class_ref, "skipData", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_skipData_J, __args);
		}

	}
}
