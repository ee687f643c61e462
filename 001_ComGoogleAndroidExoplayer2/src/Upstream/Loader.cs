/*
 * Exposes a Java loader object and its nested Callback and Loadable interfaces to .NET code on
 * Android through JNI. Loader forwards each managed call to the Java method with the same
 * signature, resolved through the static _members table, and frees any local JNI references it
 * created. The two invoker classes work in both directions. Managed code calls a Java
 * implementation through an invoker, which caches a global class reference and per-instance method
 * IDs. Java calls into a managed implementation through the static n_ methods, which map the raw
 * handles back to managed objects and forward the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Upstream {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/Loader", DoNotGenerateAcw=true)]
	public sealed class Loader : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrower {
		/// <summary>
		/// Handle of the Java class object held by _members, shared by all Loader instances and
		/// returned as ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this peer is bound to; both come from _members, so they stay consistent
		/// with each other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether this wrapper takes over
		/// the reference or leaves ownership with the caller.
		/// </summary>
		internal Loader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Loader (string threadName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already attached to this peer, so the
			// constructor stops rather than creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes a local Java string from threadName; the finally block deletes that
			// local reference whether or not construction succeeds.
			IntPtr native_threadName = JNIEnv.NewString (threadName);
			const string __id = "(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_threadName);
				// StartCreateInstance constructs the Java object; SetHandle must run before
				// FinishCreateInstance receives this, and TransferLocalRef lets the peer take over
				// the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_threadName);
			}
		}

		/// <summary>
		/// Not cached: every read calls the Java isLoading method, so the value reflects the Java
		/// object's state at that moment.
		/// </summary>
		public unsafe bool IsLoading {
			[Register ("isLoading", "()Z", "GetIsLoadingHandler")]
			get {
				const string __id = "isLoading.()Z";
				try {
					// The id has the form "name.signature"; _members uses it to look up and cache
					// the Java method ID on first use.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Takes no arguments; the call goes straight to the Java cancelLoading method on this
		/// peer.
		/// </summary>
		[Register ("cancelLoading", "()V", "")]
		public unsafe void CancelLoading ()
		{
			const string __id = "cancelLoading.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("maybeThrowError", "()V", "")]
		public unsafe void MaybeThrowError ()
		{
			// A Java exception thrown by maybeThrowError reaches the caller as a managed
			// exception, since no handler is present here.
			const string __id = "maybeThrowError.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("maybeThrowError", "(I)V", "")]
		public unsafe void MaybeThrowError (int minRetryCount)
		{
			// minRetryCount is passed unchanged as a Java int; no range check happens on the
			// managed side, so 0 or a negative value reaches Java as is.
			const string __id = "maybeThrowError.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minRetryCount);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			// The no-argument release overload; the other overload also passes a Runnable.
			const string __id = "release.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("release", "(Ljava/lang/Runnable;)V", "")]
		public unsafe void Release (global::Java.Lang.IRunnable postLoadAction)
		{
			const string __id = "release.(Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null postLoadAction becomes a Java null. Otherwise the object must derive from
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java call
				// is made.
				__args [0] = new JniArgumentValue ((postLoadAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) postLoadAction).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Runnable wrapper reachable until the Java call has returned,
				// so its handle cannot be collected while Java is still using it.
				GC.KeepAlive (postLoadAction);
			}
		}

		[global::Android.Runtime.Register ("startLoading", "(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;Lcom/google/android/exoplayer2/upstream/Loader$Callback;I)J", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T extends com.google.android.exoplayer2.upstream.Loader.Loadable"})]
		public unsafe long StartLoading (global::Java.Lang.Object loadable, global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback callback, int defaultMinRetryCount)
		{
			const string __id = "startLoading.(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;Lcom/google/android/exoplayer2/upstream/Loader$Callback;I)J";
			// loadable is converted to a new local reference, which the finally block deletes. The
			// callback, by contrast, is passed using its existing Handle and needs no cleanup.
			IntPtr native_loadable = JNIEnv.ToLocalJniHandle (loadable);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_loadable);
				// Same rule as for postLoadAction: null becomes a Java null, and a non-null
				// callback must derive from Java.Lang.Object for the cast to succeed.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [2] = new JniArgumentValue (defaultMinRetryCount);
				// The Java long result is returned unchanged; nothing on the managed side
				// interprets it.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_loadable);
			}
		}

		/// <summary>
		/// One static table per Java class name. It maps Loader to the Java class and caches the
		/// method IDs behind the InstanceMethods calls above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/upstream/Loader", typeof (Loader));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a Java object that implements Loader$Callback, so managed code can call it through
		/// ICallback. The Register attribute on ICallback names this class as that wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/Loader$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/upstream/Loader$Callback", typeof (ICallbackInvoker));

			/// <summary>
			/// Handle of the Java Callback interface itself. It is used only by Validate; method
			/// lookups use the per-instance class_ref instead.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike Loader, this returns the per-instance class_ref, which is the runtime class
			/// of the wrapped Java object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			/// <summary>
			/// Returns a managed ICallback for the handle, either an existing peer or a new
			/// wrapper; transfer decides who owns the reference.
			/// </summary>
			public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so an object that does not
			/// implement Callback is rejected with an InvalidCastException naming its actual Java
			/// class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.upstream.Loader.Callback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and then zeroes it, so a second Dispose does not
			/// delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is only valid in the current JNI
			/// frame, so it is turned into a global reference for later calls and the local one is
			/// deleted.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Created once, on the first request, and reused for every later registration of
			/// onLoadCanceled.
			/// </summary>
			static Delegate cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ;
#pragma warning disable 0169
			/// <summary>
			/// This is the handler named in the Register attribute of ICallback.OnLoadCanceled. The
			/// runtime calls it to get the delegate it binds as the native implementation of the
			/// Java method.
			/// </summary>
			static Delegate GetOnLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZHandler ()
			{
				if (cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ == null)
					cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long, bool>) n_OnLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ);
				return cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ;
			}

			/// <summary>
			/// Entry point when Java calls onLoadCanceled on a managed implementation. Both handles
			/// are looked up with DoNotTransfer because the JNI caller still owns those references.
			/// </summary>
			static void n_OnLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ (IntPtr jnienv, IntPtr native__this, IntPtr native_loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
			{
				global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object loadable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_loadable, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadCanceled (loadable, elapsedRealtimeMs, loadDurationMs, released);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance; it is looked up against class_ref the first
			/// time OnLoadCanceled is called.
			/// </summary>
			IntPtr id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ;
			public unsafe void OnLoadCanceled (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
			{
				if (id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ == IntPtr.Zero)
					id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ = JNIEnv.GetMethodID (class_ref, "onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;JJZ)V");
				// A fresh local reference for loadable, deleted once CallVoidMethod returns.
				IntPtr native_loadable = JNIEnv.ToLocalJniHandle (loadable);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_loadable);
				__args [1] = new JValue (elapsedRealtimeMs);
				__args [2] = new JValue (loadDurationMs);
				// released is passed as a Java boolean, matching the trailing Z in the JNI
				// signature.
				__args [3] = new JValue (released);
				JNIEnv.CallVoidMethod (Handle, id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ, __args);
				JNIEnv.DeleteLocalRef (native_loadable);
			}

			static Delegate cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ;
#pragma warning disable 0169
			/// <summary>
			/// Same pattern as the onLoadCanceled handler, with the five-argument delegate shape
			/// that matches onLoadCompleted.
			/// </summary>
			static Delegate GetOnLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJHandler ()
			{
				if (cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ == null)
					cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long>) n_OnLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ);
				return cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ;
			}

			/// <summary>
			/// Java-to-managed path for onLoadCompleted: resolves the callback and loadable and
			/// forwards both timing values unchanged.
			/// </summary>
			static void n_OnLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_loadable, long elapsedRealtimeMs, long loadDurationMs)
			{
				global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object loadable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_loadable, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadCompleted (loadable, elapsedRealtimeMs, loadDurationMs);
			}
#pragma warning restore 0169

			IntPtr id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ;
			public unsafe void OnLoadCompleted (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs)
			{
				// Resolved against the signature (Loadable, long, long) returning void.
				if (id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ == IntPtr.Zero)
					id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ = JNIEnv.GetMethodID (class_ref, "onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;JJ)V");
				IntPtr native_loadable = JNIEnv.ToLocalJniHandle (loadable);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_loadable);
				__args [1] = new JValue (elapsedRealtimeMs);
				__args [2] = new JValue (loadDurationMs);
				JNIEnv.CallVoidMethod (Handle, id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ, __args);
				JNIEnv.DeleteLocalRef (native_loadable);
			}

			static Delegate cb_onLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_;
#pragma warning disable 0169
			/// <summary>
			/// The delegate is a Func that returns an int, because the Java onLoadError method
			/// returns an int to its caller.
			/// </summary>
			static Delegate GetOnLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_Handler ()
			{
				if (cb_onLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_ == null)
					cb_onLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long, IntPtr, int>) n_OnLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_);
				return cb_onLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_;
			}

			/// <summary>
			/// Converts the IOException handle to its managed wrapper and returns the int produced
			/// by the managed OnLoadError directly to Java.
			/// </summary>
			static int n_OnLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loadable, long elapsedRealtimeMs, long loadDurationMs, IntPtr native_error)
			{
				global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object loadable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_loadable, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.IOException error = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_error, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.OnLoadError (loadable, elapsedRealtimeMs, loadDurationMs, error);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_onLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_;
			public unsafe int OnLoadError (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs, global::Java.IO.IOException error)
			{
				if (id_onLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_ == IntPtr.Zero)
					id_onLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;JJLjava/io/IOException;)I");
				IntPtr native_loadable = JNIEnv.ToLocalJniHandle (loadable);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_loadable);
				__args [1] = new JValue (elapsedRealtimeMs);
				__args [2] = new JValue (loadDurationMs);
				// A null error is sent to Java as a null reference instead of being rejected.
				__args [3] = new JValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				// The Java int result is returned unchanged, after the local loadable reference is
				// deleted.
				int __ret = JNIEnv.CallIntMethod (Handle, id_onLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_, __args);
				JNIEnv.DeleteLocalRef (native_loadable);
				return __ret;
			}
		}

		/// <summary>
		/// The third Register argument names ICallbackInvoker as the type that wraps Java objects
		/// returned as ICallback.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/Loader$Callback", "", "Com.Google.Android.Exoplayer2.Upstream.Loader/ICallbackInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T extends com.google.android.exoplayer2.upstream.Loader.Loadable"})]
		public interface ICallback : IJavaObject, IDisposable {

			// The handler string joins the static getter name to its declaring type and assembly
			// so the runtime can find the delegate factory. The signature is Loadable, long, long,
			// boolean, returning void.
			[global::Android.Runtime.Register ("onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;JJZ)V", "GetOnLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZHandler:Com.Google.Android.Exoplayer2.Upstream.Loader/ICallbackInvoker, ExoPlayer")]
			void OnLoadCanceled (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs, bool released);

			[global::Android.Runtime.Register ("onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;JJ)V", "GetOnLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Loader/ICallbackInvoker, ExoPlayer")]
			void OnLoadCompleted (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs);

			// This is the only callback with a return value; its signature ends in I, so Java
			// receives an int.
			[global::Android.Runtime.Register ("onLoadError", "(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;JJLjava/io/IOException;)I", "GetOnLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_Handler:Com.Google.Android.Exoplayer2.Upstream.Loader/ICallbackInvoker, ExoPlayer")]
			int OnLoadError (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs, global::Java.IO.IOException error);

		}

		/// <summary>
		/// ILoadableInvoker wraps Java objects returned as ILoadable. Each member's Register
		/// attribute names the handler the runtime uses when Java calls a managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/Loader$Loadable", "", "Com.Google.Android.Exoplayer2.Upstream.Loader/ILoadableInvoker")]
		public interface ILoadable : IJavaObject, IDisposable {

			bool IsLoadCanceled {
				[global::Android.Runtime.Register ("isLoadCanceled", "()Z", "GetIsLoadCanceledHandler:Com.Google.Android.Exoplayer2.Upstream.Loader/ILoadableInvoker, ExoPlayer")]
				get;
			}

			[global::Android.Runtime.Register ("cancelLoad", "()V", "GetCancelLoadHandler:Com.Google.Android.Exoplayer2.Upstream.Loader/ILoadableInvoker, ExoPlayer")]
			void CancelLoad ();

			[global::Android.Runtime.Register ("load", "()V", "GetLoadHandler:Com.Google.Android.Exoplayer2.Upstream.Loader/ILoadableInvoker, ExoPlayer")]
			void Load ();

		}

		/// <summary>
		/// Same structure as ICallbackInvoker, applied to Loader$Loadable: Validate checks the
		/// type, a global class_ref is held, and method IDs are cached lazily.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/Loader$Loadable", DoNotGenerateAcw=true)]
		internal class ILoadableInvoker : global::Java.Lang.Object, ILoadable {

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/upstream/Loader$Loadable", typeof (ILoadableInvoker));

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
			/// Global reference to the wrapped object's runtime class; it is deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static ILoadable GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILoadable> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.upstream.Loader.Loadable"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ILoadableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_isLoadCanceled;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate for isLoadCanceled once and caches it in cb_isLoadCanceled.
			/// </summary>
			static Delegate GetIsLoadCanceledHandler ()
			{
				if (cb_isLoadCanceled == null)
					cb_isLoadCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoadCanceled);
				return cb_isLoadCanceled;
			}

			/// <summary>
			/// Java-to-managed path: resolves the managed ILoadable and returns its IsLoadCanceled
			/// value as the Java boolean result.
			/// </summary>
			static bool n_IsLoadCanceled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Upstream.Loader.ILoadable __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Loader.ILoadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsLoadCanceled;
			}
#pragma warning restore 0169

			IntPtr id_isLoadCanceled;
			public bool IsLoadCanceled {
				get {
					if (id_isLoadCanceled == IntPtr.Zero)
						id_isLoadCanceled = JNIEnv.GetMethodID (class_ref, "isLoadCanceled", "()Z");
					// Each read makes a JNI call, so the result is never cached on the managed
					// side.
					return JNIEnv.CallBooleanMethod  (Handle, id_isLoadCanceled);
				}
			}

			static Delegate cb_cancelLoad;
#pragma warning disable 0169
			static Delegate GetCancelLoadHandler ()
			{
				if (cb_cancelLoad == null)
					cb_cancelLoad = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelLoad);
				return cb_cancelLoad;
			}

			/// <summary>
			/// Forwards a Java cancelLoad call to the managed implementation and returns nothing.
			/// </summary>
			static void n_CancelLoad (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Upstream.Loader.ILoadable __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Loader.ILoadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CancelLoad ();
			}
#pragma warning restore 0169

			IntPtr id_cancelLoad;
			public void CancelLoad ()
			{
				// The method ID is looked up on the first call and reused afterwards.
				if (id_cancelLoad == IntPtr.Zero)
					id_cancelLoad = JNIEnv.GetMethodID (class_ref, "cancelLoad", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_cancelLoad);
			}

			static Delegate cb_load;
#pragma warning disable 0169
			static Delegate GetLoadHandler ()
			{
				if (cb_load == null)
					cb_load = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Load);
				return cb_load;
			}

			/// <summary>
			/// Forwards a Java load call to the managed implementation; any work and blocking
			/// happen inside that implementation.
			/// </summary>
			static void n_Load (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Upstream.Loader.ILoadable __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Loader.ILoadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Load ();
			}
#pragma warning restore 0169

			IntPtr id_load;
			public void Load ()
			{
				// Same lazy lookup as id_cancelLoad, for the load method with signature ()V.
				if (id_load == IntPtr.Zero)
					id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_load);
			}
		}

	}
}
