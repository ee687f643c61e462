/*
 * Lets managed code call a Java object that implements the Java Extractor interface, and lets Java
 * call back into a managed implementation of IExtractor. Calls out (Init, Read, Seek, Sniff,
 * Release) look up a JNI method ID once per instance against the object's own runtime class, held
 * in class_ref, and then invoke it on Handle. Calls in go through static n_* methods, whose
 * delegates are built lazily by the matching Get*Handler methods; each one turns raw JNI handles
 * into managed peers and forwards to the interface method. The constructor must create class_ref
 * before any outgoing call, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Extractor {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.extractor']/interface[@name='Extractor']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/Extractor", DoNotGenerateAcw=true)]
	internal class IExtractorInvoker : Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.IExtractor, IJavaObject, IDisposable, global::Android.Runtime.IJavaPeerable
	{
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, created in the
		/// constructor; all method ID lookups use it, so it must stay non-zero until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Binds this type to the Java interface name, so the JNI class handle and the managed peer
		/// type come from one shared, static place.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/extractor/Extractor", typeof (IExtractorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class rather than the interface class taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw JNI handle as IExtractor; transfer decides whether the returned peer takes
		/// ownership of the handle or leaves it with the caller.
		/// </summary>
		public static global::Com.Google.Android.Exoplayer2.Extractor.IExtractor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractor> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the Java interface throws InvalidCastException before any peer is built around
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.extractor.Extractor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips DeleteGlobalRef instead
			// of deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IExtractorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and reuses it afterward; JNINativeWrapper wraps
		/// the static callback so Java can call it through JNI.
		/// </summary>
		static Delegate GetInit_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler ()
		{
			if (cb_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ == null)
				cb_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_);
			return cb_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;
		}

		static void n_Init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_output)
		{
			// DoNotTransfer leaves ownership of the incoming handles with the Java side; the
			// managed peers only look them up.
			global::Com.Google.Android.Exoplayer2.Extractor.IExtractor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput output = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.Init (output);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; it is fetched on first use and
		/// cached per instance.
		/// </summary>
		IntPtr id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;
		public unsafe void Init (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput output)
		{
			if (id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ == IntPtr.Zero)
				id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V");
			// The argument array lives on the stack and is needed only for the length of the JNI
			// call.
			JValue* __args = stackalloc JValue [1];
			// A null output is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue ((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_, __args);
		}

		static Delegate cb_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_;
#pragma warning disable 0169
		static Delegate GetRead_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_Handler ()
		{
			if (cb_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ == null)
				cb_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_);
			return cb_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_;
		}

		/// <summary>
		/// Java callback for read: converts both handles to managed peers, runs the managed Read,
		/// and returns its int result unchanged to Java.
		/// </summary>
		static int n_Read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_input, IntPtr native_seekPosition)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.IExtractor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput> (native_input, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Extractor.PositionHolder seekPosition = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.PositionHolder> (native_seekPosition, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Read (input, seekPosition);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_;
		public unsafe int Read (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input, global::Com.Google.Android.Exoplayer2.Extractor.PositionHolder seekPosition)
		{
			if (id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ == IntPtr.Zero)
				id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I");
			JValue* __args = stackalloc JValue [2];
			// Each null argument becomes a zero handle, which Java sees as null.
			__args [0] = new JValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			__args [1] = new JValue ((seekPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekPosition).Handle);
			// The int that Java returns is passed back as it is, with no check or mapping.
			int __ret = JNIEnv.CallIntMethod  (Handle, id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_, __args);
			return __ret;
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java callback for release: finds the managed peer for the calling object and forwards to
		/// its Release.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.IExtractor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		IntPtr id_release;
		/// <summary>
		/// Takes no arguments, so no argument array is built; the method ID is still cached after
		/// the first call.
		/// </summary>
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_release);
		}

		static Delegate cb_seek_JJ;
#pragma warning disable 0169
		static Delegate GetSeek_JJHandler ()
		{
			if (cb_seek_JJ == null)
				cb_seek_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_Seek_JJ);
			return cb_seek_JJ;
		}

		/// <summary>
		/// The two Java long values arrive as C# long, which is also 64-bit, so they are forwarded
		/// without conversion.
		/// </summary>
		static void n_Seek_JJ (IntPtr jnienv, IntPtr native__this, long position, long timeUs)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.IExtractor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Seek (position, timeUs);
		}
#pragma warning restore 0169

		IntPtr id_seek_JJ;
		/// <summary>
		/// Packs position and timeUs, in that order, into the two slots expected by the (JJ)V
		/// signature, meaning two longs and a void return.
		/// </summary>
		public unsafe void Seek (long position, long timeUs)
		{
			if (id_seek_JJ == IntPtr.Zero)
				id_seek_JJ = JNIEnv.GetMethodID (class_ref, "seek", "(JJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (position);
			__args [1] = new JValue (timeUs);
			JNIEnv.CallVoidMethod  (Handle, id_seek_JJ, __args);
		}

		static Delegate cb_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;
#pragma warning disable 0169
		static Delegate GetSniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Handler ()
		{
			if (cb_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ == null)
				cb_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_);
			return cb_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;
		}

		/// <summary>
		/// Java callback for sniff: wraps the input handle and returns the managed Sniff result to
		/// Java as a boolean.
		/// </summary>
		static bool n_Sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_input)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.IExtractor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput> (native_input, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Sniff (input);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;
		public unsafe bool Sniff (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input)
		{
			if (id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ == IntPtr.Zero)
				id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ = JNIEnv.GetMethodID (class_ref, "sniff", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null input is passed to Java as a zero handle, meaning null.
			__args [0] = new JValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_, __args);
			return __ret;
		}

	}
}
