/*
 * Wraps a Java ExtractorMediaSource object so managed code can build and drive it through JNI.
 * Each constructor packs its arguments into a JNI argument array and asks the shared _members
 * table to create the Java instance. It then adopts the returned local reference as this object's
 * handle and completes creation. Each instance method forwards its arguments by handle to the Java
 * method of the same name through _members, and wraps any returned reference as a managed object.
 * The nested invoker does two jobs: it presents a Java EventListener as IEventListener so managed
 * code can call OnLoadError on it, and it supplies the static callback that lets Java call a
 * managed listener's OnLoadError.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source {
	/// <java-name>com/google/android/exoplayer2/source/ExtractorMediaSource</java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/source/ExtractorMediaSource", DoNotGenerateAcw=true)]
	public sealed class ExtractorMediaSource : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaSource, global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener {
		/// <summary>
		/// One table is shared by every instance and ties the Java class name to this managed type.
		/// class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from it, and every
		/// constructor and method call resolves against it, so the class string here decides which
		/// Java class all of them reach.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/exoplayer2/source/ExtractorMediaSource", typeof (global::Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource));
		/// <summary>
		/// Returns the handle of the Java class held by _members. Inside the nested invoker, an
		/// instance field of the same name hides this static.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this class from _members, so the base
		/// Java.Lang.Object sees the Java class and the managed type that belong to this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		internal ExtractorMediaSource (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ExtractorMediaSource']/constructor[@name='ExtractorMediaSource' and count(parameter)=5 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSource.Factory'] and parameter[3][@type='com.google.android.exoplayer2.extractor.ExtractorsFactory'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='com.google.android.exoplayer2.source.ExtractorMediaSource.EventListener']]"
		[Register (".ctor", "(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/ExtractorMediaSource$EventListener;)V", "")]
		public unsafe ExtractorMediaSource (global::Android.Net.Uri uri, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory dataSourceFactory, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory extractorsFactory, global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource.IEventListener eventListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle means a Java object
			// is already attached; returning here keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// The array is stack-allocated and its order must match the parameter order in the
			// signature string; a null managed argument becomes IntPtr.Zero, which Java receives
			// as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			__args [1] = new JniArgumentValue (dataSourceFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSourceFactory).Handle);
			__args [2] = new JniArgumentValue (extractorsFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) extractorsFactory).Handle);
			__args [3] = new JniArgumentValue (eventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
			__args [4] = new JniArgumentValue (eventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
			// StartCreateInstance builds the Java object from the signature and GetType().
			// SetHandle then takes over the returned local reference. FinishCreateInstance is
			// passed this, so it must run after the handle is set.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/ExtractorMediaSource$EventListener;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/ExtractorMediaSource$EventListener;)V", this, __args);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ExtractorMediaSource']/constructor[@name='ExtractorMediaSource' and count(parameter)=6 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSource.Factory'] and parameter[3][@type='com.google.android.exoplayer2.extractor.ExtractorsFactory'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='com.google.android.exoplayer2.source.ExtractorMediaSource.EventListener'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/ExtractorMediaSource$EventListener;Ljava/lang/String;)V", "")]
		public unsafe ExtractorMediaSource (global::Android.Net.Uri uri, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory dataSourceFactory, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory extractorsFactory, global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource.IEventListener eventListener, string customCacheKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The cache key becomes a Java string local reference that this constructor owns; the
			// finally block frees it whether or not creation throws.
			IntPtr native_customCacheKey = JNIEnv.NewString (customCacheKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue (dataSourceFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSourceFactory).Handle);
				__args [2] = new JniArgumentValue (extractorsFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) extractorsFactory).Handle);
				__args [3] = new JniArgumentValue (eventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				__args [4] = new JniArgumentValue (eventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
				__args [5] = new JniArgumentValue (native_customCacheKey);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/ExtractorMediaSource$EventListener;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;Landroid/os/Handler;Lcom/google/android/exoplayer2/source/ExtractorMediaSource$EventListener;Ljava/lang/String;)V", this, __args);
			} finally {
				// Freed only after creation has finished, because the Java constructor reads the
				// string during the call.
				JNIEnv.DeleteLocalRef (native_customCacheKey);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ExtractorMediaSource']/constructor[@name='ExtractorMediaSource' and count(parameter)=7 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='com.google.android.exoplayer2.upstream.DataSource.Factory'] and parameter[3][@type='com.google.android.exoplayer2.extractor.ExtractorsFactory'] and parameter[4][@type='int'] and parameter[5][@type='android.os.Handler'] and parameter[6][@type='com.google.android.exoplayer2.source.ExtractorMediaSource.EventListener'] and parameter[7][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;ILandroid/os/Handler;Lcom/google/android/exoplayer2/source/ExtractorMediaSource$EventListener;Ljava/lang/String;)V", "")]
		public unsafe ExtractorMediaSource (global::Android.Net.Uri uri, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory dataSourceFactory, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory extractorsFactory, int minLoadableRetryCount, global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource.IEventListener eventListener, string customCacheKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_customCacheKey = JNIEnv.NewString (customCacheKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue (dataSourceFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSourceFactory).Handle);
				__args [2] = new JniArgumentValue (extractorsFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) extractorsFactory).Handle);
				__args [3] = new JniArgumentValue (minLoadableRetryCount);
				__args [4] = new JniArgumentValue (eventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				__args [5] = new JniArgumentValue (eventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
				__args [6] = new JniArgumentValue (native_customCacheKey);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;ILandroid/os/Handler;Lcom/google/android/exoplayer2/source/ExtractorMediaSource$EventListener;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/net/Uri;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;ILandroid/os/Handler;Lcom/google/android/exoplayer2/source/ExtractorMediaSource$EventListener;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_customCacheKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ExtractorMediaSource']/method[@name='createPeriod' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.upstream.Allocator'] and parameter[3][@type='long']]"
		[Register ("createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod CreatePeriod (int index, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator allocator, long positionUs)
		{
			// The id joins the Java method name to its JNI signature; _members uses it to find and
			// cache the Java method before invoking it on this object.
			const string __id = "createPeriod.(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (allocator == null ? IntPtr.Zero : ((global::Java.Lang.Object) allocator).Handle);
				__args [2] = new JniArgumentValue (positionUs);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned local reference as an IMediaPeriod and hands that reference
				// over to the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ExtractorMediaSource']/method[@name='maybeThrowSourceInfoRefreshError' and count(parameter)=0]"
		[Register ("maybeThrowSourceInfoRefreshError", "()V", "")]
		public unsafe void MaybeThrowSourceInfoRefreshError ()
		{
			const string __id = "maybeThrowSourceInfoRefreshError.()V";
			try {
				// The Java method takes no parameters, so the argument pointer is null.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("onSourceInfoRefreshed", "(Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;)V", "")]
		public unsafe void OnSourceInfoRefreshed (global::Com.Google.Android.Exoplayer2.Timeline newTimeline, global::Java.Lang.Object manifest)
		{
			const string __id = "onSourceInfoRefreshed.(Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Timeline and Java.Lang.Object are classes that expose Handle directly, so these
				// arguments skip the cast to Java.Lang.Object that the interface-typed parameters
				// in the other methods need.
				__args [0] = new JniArgumentValue (newTimeline == null ? IntPtr.Zero : newTimeline.Handle);
				__args [1] = new JniArgumentValue (manifest == null ? IntPtr.Zero : manifest.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("prepareSource", "(Lcom/google/android/exoplayer2/ExoPlayer;ZLcom/google/android/exoplayer2/source/MediaSource$Listener;)V", "")]
		public unsafe void PrepareSource (global::Com.Google.Android.Exoplayer2.IExoPlayer player, bool isTopLevelSource, global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener listener)
		{
			const string __id = "prepareSource.(Lcom/google/android/exoplayer2/ExoPlayer;ZLcom/google/android/exoplayer2/source/MediaSource$Listener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (player == null ? IntPtr.Zero : ((global::Java.Lang.Object) player).Handle);
				// The bool is passed as a JNI boolean, matching the Z in the signature; player and
				// listener pass as handles, or as Java null.
				__args [1] = new JniArgumentValue (isTopLevelSource);
				__args [2] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ExtractorMediaSource']/method[@name='releasePeriod' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.source.MediaPeriod']]"
		[Register ("releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "")]
		public unsafe void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod)
		{
			const string __id = "releasePeriod.(Lcom/google/android/exoplayer2/source/MediaPeriod;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The period passes as its handle, so the Java side receives the same Java object
				// that CreatePeriod returned.
				__args [0] = new JniArgumentValue (mediaPeriod == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaPeriod).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ExtractorMediaSource']/method[@name='releaseSource' and count(parameter)=0]"
		[Register ("releaseSource", "()V", "")]
		public unsafe void ReleaseSource ()
		{
			const string __id = "releaseSource.()V";
			try {
				// No arguments, like MaybeThrowSourceInfoRefreshError; the call reaches Java
				// through the same _members table.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Managed view of a Java object that implements EventListener. The Register attribute on
		/// IEventListener names this type, which is how the runtime finds it when a Java listener
		/// has to appear as IEventListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/ExtractorMediaSource$EventListener", DoNotGenerateAcw=true)]
		internal class IEventListenerInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource.IEventListener {
			/// <summary>
			/// Because _members inside this class is the invoker's own table, this is the
			/// EventListener interface class; Validate checks handles against it.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					// Returns the instance field, which holds the runtime class of the wrapped
					// object, not the interface class.
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Global reference to the Java class of the wrapped object. The constructor sets it
			/// and Dispose frees it, and OnLoadError looks up its method ID against it.
			/// </summary>
			IntPtr class_ref;

			public static new Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource.IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource.IEventListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is stored, so a handle
			/// whose object does not implement EventListener never gets wrapped. The exception
			/// names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.ExtractorMediaSource.EventListener"));
				return handle;
			}
			
			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference and sets the field to zero, so a second Dispose
				// does not free it again; the base then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is turned into a global one so it
				// stays valid after the current JNI frame ends, and the local copy is freed at
				// once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}


			/// <summary>
			/// Holds the callback delegate once it is created, so every registration reuses the
			/// same delegate.
			/// </summary>
			static Delegate cb_onLoadError_Ljava_io_IOException_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on IEventListener.OnLoadError names this method as its
			/// handler. It builds the delegate on first use and returns the cached one afterwards.
			/// </summary>
			static Delegate GetOnLoadError_Ljava_io_IOException_Handler ()
			{
				if (cb_onLoadError_Ljava_io_IOException_ == null)
					cb_onLoadError_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoadError_Ljava_io_IOException_);
				return cb_onLoadError_Ljava_io_IOException_;
			}

			/// <summary>
			/// Java calls this entry point when it invokes onLoadError on a managed listener. It
			/// finds the managed peer for native__this and wraps the exception without taking
			/// either reference, since both belong to the caller, then dispatches to the managed
			/// OnLoadError.
			/// </summary>
			static void n_OnLoadError_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
			{
				global::Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.IOException error = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_error, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadError (error);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for one invoker instance; zero means it has not been looked up yet,
			/// so the first OnLoadError call fills it.
			/// </summary>
			IntPtr id_onLoadError_Ljava_io_IOException_;
			public unsafe void OnLoadError (global::Java.IO.IOException error)
			{
				if (id_onLoadError_Ljava_io_IOException_ == IntPtr.Zero)
					id_onLoadError_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Ljava/io/IOException;)V");
				JValue* __args = stackalloc JValue [1];
				// The exception is cast to Throwable to reach its handle; a null error is passed
				// to Java as null.
				__args [0] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				// CallVoidMethod dispatches virtually, so the wrapped object's own onLoadError
				// implementation runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLoadError_Ljava_io_IOException_, __args);
			}

			/// <summary>
			/// Declared new to hide the outer class's _members, so members of this invoker resolve
			/// against the EventListener interface and not ExtractorMediaSource.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/source/ExtractorMediaSource$EventListener", typeof (Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource.IEventListenerInvoker));
		}

		/// <summary>
		/// The third value names the invoker type that the runtime uses to wrap Java objects as
		/// this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/ExtractorMediaSource$EventListener", "", "Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource/IEventListenerInvoker")]
		public interface IEventListener : IJavaObject {

			/// <summary>
			/// Besides the Java name and signature, the attribute names the handler method, with
			/// its type and assembly, that supplies the native callback for managed
			/// implementations.
			/// </summary>
			[global::Android.Runtime.Register ("onLoadError", "(Ljava/io/IOException;)V", "GetOnLoadError_Ljava_io_IOException_Handler:Com.Google.Android.Exoplayer2.Source.ExtractorMediaSource/IEventListenerInvoker, ExoPlayer")]
			void OnLoadError (global::Java.IO.IOException error);
		}
	}
}
