/*
 * Exposes the Java SimpleExoPlayer class to C# through JNI: each player property or method packs
 * its arguments into JNI values, calls the Java method named in its member-ID string on the
 * wrapped Java object, and wraps any returned reference in a managed object. Each virtual member
 * also has a static n_ callback, and a Get...Handler method named in its Register attribute caches
 * that callback as a delegate, so Java calls can reach managed overrides in subclasses. The nested
 * VideoListener interface, its invoker and its implementor let listeners cross in both directions:
 * the invoker calls Java listeners from C#, and the implementor is a Java object that raises
 * managed EventHandlers. The C# events near the end share one implementor per listener slot, held
 * through a weak reference. The first handler added creates and installs that implementor through
 * the matching Set...Listener call, and removing the last handler installs null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2 {
	/// <summary>
	/// DoNotGenerateAcw=true maps this class onto the existing Java class, so no extra Java wrapper
	/// class is produced for SimpleExoPlayer itself. Managed subclasses still get their own Java
	/// class, which is what the n_ callbacks below serve.
	/// </summary>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/SimpleExoPlayer", DoNotGenerateAcw=true)]
	public class SimpleExoPlayer : global::Java.Lang.Object, IExoPlayer, global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Per-class lookup table for com/google/android/exoplayer2/SimpleExoPlayer. It resolves
		/// the Java class once and caches field and method IDs under the "name.signature" keys used
		/// throughout, such as "getDuration.()J", so repeated calls skip the JNI lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/SimpleExoPlayer", typeof (SimpleExoPlayer));

		/// <summary>
		/// Raw handle of the Java class, read from the reference that _members already holds; no
		/// new reference is created here, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's table, so member lookups resolve
		/// against SimpleExoPlayer rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// the wrapper was bound to. An instance whose runtime type differs is a managed subclass,
		/// and that affects whether calls into Java dispatch virtually or non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is SimpleExoPlayer; a managed subclass instance
		/// reports a different GetType() than this value.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that implements SimpleExoPlayer$VideoListener, so managed code can
		/// call it through IVideoListener. The interface's Register attribute names this type, so
		/// the runtime builds one whenever a Java listener reference is converted to
		/// IVideoListener.
		/// </summary>
		[Register ("com/google/android/exoplayer2/SimpleExoPlayer$VideoListener", DoNotGenerateAcw = true)]
		internal class IVideoListenerInvoker : global::Java.Lang.Object, IVideoListener {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the interface
			/// class. It is taken in the constructor, used for method-ID lookups and as
			/// ThresholdClass, and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Table for the VideoListener interface itself; its class handle, exposed as
			/// java_class_ref, is used only by Validate to type-check incoming handles.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers("com/google/android/exoplayer2/SimpleExoPlayer$VideoListener", typeof(IVideoListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the object's concrete class rather than the interface, which matches the
			/// class that the method IDs below were looked up against.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed wrapper already registered for handle, or lets the runtime
			/// create one. transfer says whether the caller's JNI reference is consumed or left
			/// alone.
			/// </summary>
			public static global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, before the handle is adopted, so a Java
			/// object that does not implement VideoListener fails at once with InvalidCastException
			/// naming its real class, rather than producing a wrapper whose calls fail later.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.SimpleExoPlayer.VideoListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference only when one is held. Resetting the field to
			/// zero makes a second Dispose skip the delete, and base.Dispose runs afterwards to
			/// release the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate(handle) is evaluated before the base constructor stores the handle, so
			/// ownership under transfer is only taken for a compatible object.
			/// </summary>
			public IVideoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is valid only for the current
				// native frame, so it is promoted to a global reference for the lifetime of this
				// wrapper and the local one is freed immediately.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}


			/// <summary>
			/// Static so that every Java class bound through this connector shares one delegate.
			/// JNI keeps only the native function pointer, so the delegate must stay reachable, and
			/// this field keeps it alive for the process lifetime.
			/// </summary>
			static Delegate cb_onRenderedFirstFrame;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IVideoListener.InvokeOnRenderedFirstFrame, and
			/// called by the runtime when it binds onRenderedFirstFrame for a managed class
			/// implementing the interface. JNINativeWrapper.CreateDelegate wraps n_ so managed
			/// exceptions go to the runtime's unhandled-exception handling instead of unwinding
			/// into Java.
			/// </summary>
			static Delegate GetInvokeOnRenderedFirstFrameHandler ()
			{
				if (cb_onRenderedFirstFrame == null)
					cb_onRenderedFirstFrame = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvokeOnRenderedFirstFrame);
				return cb_onRenderedFirstFrame;
			}

			/// <summary>
			/// Entry point from Java. native__this is borrowed (DoNotTransfer), so resolving the
			/// managed peer never deletes Java's reference, and the call then goes through the
			/// interface to whatever managed class implements it.
			/// </summary>
			static void n_InvokeOnRenderedFirstFrame (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.InvokeOnRenderedFirstFrame ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance and looked up lazily on first use. It stays
			/// valid while class_ref keeps the class loaded.
			/// </summary>
			IntPtr id_onRenderedFirstFrame;
			/// <summary>
			/// Calls onRenderedFirstFrame with signature ()V on the wrapped Java listener; with no
			/// arguments, the overload without an argument array is used.
			/// </summary>
			public void InvokeOnRenderedFirstFrame ()
			{
				if (id_onRenderedFirstFrame == IntPtr.Zero)
					id_onRenderedFirstFrame = JNIEnv.GetMethodID (class_ref, "onRenderedFirstFrame", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onRenderedFirstFrame);
			}

			/// <summary>
			/// Delegate cache for onVideoSizeChanged, with the same lifetime rule as
			/// cb_onRenderedFirstFrame.
			/// </summary>
			static Delegate cb_onVideoSizeChanged_IIIF;
#pragma warning disable 0169
			/// <summary>
			/// The delegate type Action&lt;IntPtr, IntPtr, int, int, int, float&gt; mirrors (IIIF)V
			/// after the JNI environment and the Java this pointer. Changing either the signature
			/// or the delegate alone breaks native registration.
			/// </summary>
			static Delegate GetInvokeOnVideoSizeChanged_IIIFHandler ()
			{
				if (cb_onVideoSizeChanged_IIIF == null)
					cb_onVideoSizeChanged_IIIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, float>) n_InvokeOnVideoSizeChanged_IIIF);
				return cb_onVideoSizeChanged_IIIF;
			}

			/// <summary>
			/// Primitive arguments arrive by value from JNI and pass straight through to the
			/// interface method unchanged.
			/// </summary>
			static void n_InvokeOnVideoSizeChanged_IIIF (IntPtr jnienv, IntPtr native__this, int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.InvokeOnVideoSizeChanged (width, height, unappliedRotationDegrees, pixelWidthHeightRatio);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily cached ID for onVideoSizeChanged (IIIF)V, looked up against the concrete
			/// listener class.
			/// </summary>
			IntPtr id_onVideoSizeChanged_IIIF;
			/// <summary>
			/// unsafe because the argument block is stackalloc'd and lives only for this call.
			/// </summary>
			public unsafe void InvokeOnVideoSizeChanged (int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio)
			{
				if (id_onVideoSizeChanged_IIIF == IntPtr.Zero)
					id_onVideoSizeChanged_IIIF = JNIEnv.GetMethodID (class_ref, "onVideoSizeChanged", "(IIIF)V");
				// Slot order must match the Java signature. For example, (1920, 1080, 90, 1.0f)
				// puts width in slot 0, height in slot 1, rotation in slot 2 and the float ratio
				// in slot 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (width);
				__args [1] = new JValue (height);
				__args [2] = new JValue (unappliedRotationDegrees);
				__args [3] = new JValue (pixelWidthHeightRatio);
				JNIEnv.CallVoidMethod  (Handle, id_onVideoSizeChanged_IIIF, __args);
			}

		}
		
		/// <summary>
		/// A managed class that is also a real Java object of the registered mono/... class, so the
		/// Java player can hold it as a VideoListener. Each Java callback is forwarded to the
		/// matching EventHandler field, with sender as the event source.
		/// </summary>
		[Register ("mono/com/google/android/exoplayer2/SimpleExoPlayer_VideoListenerImplementor")]
		internal sealed class IVideoListenerImplementor : global::Java.Lang.Object, IVideoListener {
			/// <summary>
			/// Object reported as the source of raised events; __CreateIVideoListenerImplementor
			/// passes the player wrapper here.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java object of the registered class, and
			/// TransferLocalRef lets the base take over that local reference. FinishCreateInstance
			/// then runs the Java no-argument constructor ()V on it.
			/// </summary>
			public IVideoListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/SimpleExoPlayer_VideoListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// A public multicast field rather than an event, so the EventHelper lambdas in the
			/// player can combine handlers with += and -=. null means no subscribers.
			/// </summary>
			public EventHandler InvokeOnRenderedFirstFrameHandler;
			/// <summary>
			/// The handler is copied to a local before the null check, so a removal on another
			/// thread between check and call cannot cause a NullReferenceException. Each raise
			/// allocates a fresh EventArgs.
			/// </summary>
			public void InvokeOnRenderedFirstFrame ()
			{
				var __h = InvokeOnRenderedFirstFrameHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Subscribers to the player's InvokeOnVideoSizeChanged event, combined here by the
			/// EventHelper lambdas.
			/// </summary>
			public EventHandler<InvokeOnVideoSizeChangedEventArgs> InvokeOnVideoSizeChangedHandler;
			/// <summary>
			/// Packs the four raw values into a new InvokeOnVideoSizeChangedEventArgs per callback;
			/// when no handler is attached, nothing is allocated or raised.
			/// </summary>
			public void InvokeOnVideoSizeChanged (int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio)
			{
				var __h = InvokeOnVideoSizeChangedHandler;
				if (__h != null)
					__h (sender, new InvokeOnVideoSizeChangedEventArgs (width, height, unappliedRotationDegrees, pixelWidthHeightRatio));
			}

			/// <summary>
			/// Passed to EventHelper.RemoveEventHandler. It is true only when both handler fields
			/// are null, and that is the point at which the player detaches this implementor by
			/// calling SetVideoListener(null).
			/// </summary>
			internal static bool __IsEmpty (IVideoListenerImplementor value)
			{
				return value.InvokeOnRenderedFirstFrameHandler == null && value.InvokeOnVideoSizeChangedHandler == null;
			}
		}

		/// <summary>
		/// Managed view of the Java VideoListener interface. The third Register argument names
		/// IVideoListenerInvoker as the type used to wrap Java implementations when they cross into
		/// C#.
		/// </summary>
		[Register ("com/google/android/exoplayer2/SimpleExoPlayer$VideoListener", "", "Com.Google.Android.Exoplayer2.SimpleExoPlayer/IVideoListenerInvoker")]
		public interface IVideoListener : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// The connector string is the handler method name, then the type holding it and its
			/// assembly. Renaming IVideoListenerInvoker or its Get...Handler methods breaks native
			/// binding for managed implementations.
			/// </summary>
			[Register ("onRenderedFirstFrame", "()V", "GetInvokeOnRenderedFirstFrameHandler:Com.Google.Android.Exoplayer2.SimpleExoPlayer/IVideoListenerInvoker, ExoPlayer")]
			void InvokeOnRenderedFirstFrame ();

			/// <summary>
			/// (IIIF)V takes width, height and rotation as Java ints and the ratio as a Java float.
			/// Parameter order here must match that signature.
			/// </summary>
			[Register ("onVideoSizeChanged", "(IIIF)V", "GetInvokeOnVideoSizeChanged_IIIFHandler:Com.Google.Android.Exoplayer2.SimpleExoPlayer/IVideoListenerInvoker, ExoPlayer")]
			void InvokeOnVideoSizeChanged (int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio);

		}
		/// <summary>
		/// Carries the four onVideoSizeChanged values to handlers of the player's
		/// InvokeOnVideoSizeChanged event.
		/// </summary>
		public class InvokeOnVideoSizeChangedEventArgs : global::System.EventArgs {
			int width;
			int height;
			int unappliedRotationDegrees;
			float pixelWidthHeightRatio;

			/// <summary>
			/// Stores the values exactly as received from Java; no range or sign checks are made.
			/// </summary>
			public InvokeOnVideoSizeChangedEventArgs (int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio) : base (){
				this.width = width;
				this.height = height;
				this.unappliedRotationDegrees = unappliedRotationDegrees;
				this.pixelWidthHeightRatio = pixelWidthHeightRatio;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java SimpleExoPlayer handle, with transfer
		/// deciding whether the wrapper takes ownership of javaReference. Subclasses keep a
		/// constructor of this shape so the runtime can create their managed peers from Java.
		/// </summary>
		protected SimpleExoPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Creates a new Java SimpleExoPlayer from the three components. A null component is sent
		/// as a Java null, and any checks on it happen in the Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/RenderersFactory;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;)V", "")]
		protected unsafe SimpleExoPlayer (global::Com.Google.Android.Exoplayer2.IRenderersFactory renderersFactory, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector trackSelector, global::Com.Google.Android.Exoplayer2.ILoadControl loadControl)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: three object parameters in the order renderersFactory,
			// trackSelector, loadControl, returning void.
			const string __id = "(Lcom/google/android/exoplayer2/RenderersFactory;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;)V";

			// A non-zero Handle means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Three stack slots in signature order; each holds the component's Java handle or
			// IntPtr.Zero for null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (renderersFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderersFactory).Handle);
			__args [1] = new JniArgumentValue (trackSelector == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackSelector).Handle);
			__args [2] = new JniArgumentValue (loadControl == null ? IntPtr.Zero : ((global::Java.Lang.Object) loadControl).Handle);
			// Passing GetType() makes a managed subclass allocate its own Java class rather than
			// plain SimpleExoPlayer, so its overrides are reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is installed before FinishCreateInstance runs the Java constructor, so
			// any callback into managed code during construction already finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Protected access to the Java field renderers, an array of Renderer. Each get wraps the
		/// array object currently stored in that field, and each set replaces the field with a new
		/// Java array built from the list.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("renderers")]
		protected global::System.Collections.Generic.IList<IRenderer> Renderers {
			get {
				// GetObjectValue returns a local reference, and TransferLocalRef makes the
				// JavaArray wrapper own and release it.
				return global::Android.Runtime.JavaArray<IRenderer>.FromJniHandle (_members.InstanceFields.GetObjectValue ("renderers.[Lcom/google/android/exoplayer2/Renderer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle builds a Java array from value and returns a local reference.
				// The finally block frees it whether or not SetValue throws; once set, the field
				// holds its own reference to the array.
				var __id_value = global::Android.Runtime.JavaArray<IRenderer>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("renderers.[Lcom/google/android/exoplayer2/Renderer;", this, new JniObjectReference (__id_value));
				}  finally {
					JNIEnv.DeleteLocalRef (__id_value);
				}
			}
		}

		/// <summary>
		/// Holds the delegate the runtime registers as the native body of getAudioDecoderCounters
		/// in the Java class of a managed subclass that overrides AudioDecoderCounters.
		/// </summary>
		static Delegate cb_getAudioDecoderCounters;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector on the getter's Register attribute and called lazily when such a
		/// subclass is first registered. Later calls reuse the cached delegate.
		/// </summary>
		static Delegate GetGetAudioDecoderCountersHandler ()
		{
			if (cb_getAudioDecoderCounters == null)
				cb_getAudioDecoderCounters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioDecoderCounters);
			return cb_getAudioDecoderCounters;
		}

		/// <summary>
		/// JNI requires a native method to return a local reference, so the managed result is
		/// converted to a new local reference, or IntPtr.Zero for null, before going back to Java.
		/// </summary>
		static IntPtr n_GetAudioDecoderCounters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AudioDecoderCounters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getAudioDecoderCounters on the Java object. The returned object is wrapped with
		/// TransferLocalRef so the wrapper owns the local reference, and a Java null comes back as
		/// null.
		/// </summary>
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters AudioDecoderCounters {
			[global::Android.Runtime.Register ("getAudioDecoderCounters", "()Lcom/google/android/exoplayer2/decoder/DecoderCounters;", "GetGetAudioDecoderCountersHandler")]
			get {
				// Key into _members: the Java method name, a dot, then the JNI signature. If it
				// does not match the Java class, the method-ID lookup fails on first use.
				const string __id = "getAudioDecoderCounters.()Lcom/google/android/exoplayer2/decoder/DecoderCounters;";
			
				// InvokeVirtual... chooses virtual dispatch for plain SimpleExoPlayer instances
				// and non-virtual dispatch for managed subclasses. That way an override that calls
				// base reaches the Java implementation instead of looping back through
				// n_GetAudioDecoderCounters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAudioFormat;
#pragma warning disable 0169
		static Delegate GetGetAudioFormatHandler ()
		{
			if (cb_getAudioFormat == null)
				cb_getAudioFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioFormat);
			return cb_getAudioFormat;
		}

		/// <summary>
		/// Like every n_ callback here, it receives native__this as a borrowed reference and
		/// resolves the managed peer with DoNotTransfer, so Java's reference is never deleted.
		/// </summary>
		static IntPtr n_GetAudioFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AudioFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the player's current audio Format wrapper, under the same ownership and null
		/// rules as AudioDecoderCounters.
		/// </summary>
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Format AudioFormat {
			[global::Android.Runtime.Register ("getAudioFormat", "()Lcom/google/android/exoplayer2/Format;", "GetGetAudioFormatHandler")]
			get {
				const string __id = "getAudioFormat.()Lcom/google/android/exoplayer2/Format;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAudioSessionId;
#pragma warning disable 0169
		static Delegate GetGetAudioSessionIdHandler ()
		{
			if (cb_getAudioSessionId == null)
				cb_getAudioSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAudioSessionId);
			return cb_getAudioSessionId;
		}

		/// <summary>
		/// Primitive results need no reference handling; the int goes back to Java as is.
		/// </summary>
		static int n_GetAudioSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AudioSessionId;
		}
#pragma warning restore 0169

		public virtual unsafe int AudioSessionId {
			[global::Android.Runtime.Register ("getAudioSessionId", "()I", "GetGetAudioSessionIdHandler")]
			get {
				const string __id = "getAudioSessionId.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getAudioStreamType;
#pragma warning disable 0169
		static Delegate GetGetAudioStreamTypeHandler ()
		{
			if (cb_getAudioStreamType == null)
				cb_getAudioStreamType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAudioStreamType);
			return cb_getAudioStreamType;
		}

		static int n_GetAudioStreamType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AudioStreamType;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are separate Java methods, so each has its own delegate cache,
		/// connector and n_ callback.
		/// </summary>
		static Delegate cb_setAudioStreamType_I;
#pragma warning disable 0169
		static Delegate GetSetAudioStreamType_IHandler ()
		{
			if (cb_setAudioStreamType_I == null)
				cb_setAudioStreamType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAudioStreamType_I);
			return cb_setAudioStreamType_I;
		}

		/// <summary>
		/// Assigns through the virtual property setter, so a managed override of the setter
		/// receives Java-side calls to setAudioStreamType.
		/// </summary>
		static void n_SetAudioStreamType_I (IntPtr jnienv, IntPtr native__this, int audioStreamType)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AudioStreamType = audioStreamType;
		}
#pragma warning restore 0169

		public virtual unsafe int AudioStreamType {
			[global::Android.Runtime.Register ("getAudioStreamType", "()I", "GetGetAudioStreamTypeHandler")]
			get {
				const string __id = "getAudioStreamType.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setAudioStreamType", "(I)V", "GetSetAudioStreamType_IHandler")]
			set {
				const string __id = "setAudioStreamType.(I)V";
				// One stack slot holds value as a Java int; no range check is done here, so any
				// accepted or rejected values are decided in Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getBufferedPercentage;
#pragma warning disable 0169
		static Delegate GetGetBufferedPercentageHandler ()
		{
			if (cb_getBufferedPercentage == null)
				cb_getBufferedPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferedPercentage);
			return cb_getBufferedPercentage;
		}

		static int n_GetBufferedPercentage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferedPercentage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards getBufferedPercentage ()I; the value is not clamped or scaled on the managed
		/// side.
		/// </summary>
		public virtual unsafe int BufferedPercentage {
			[global::Android.Runtime.Register ("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler")]
			get {
				const string __id = "getBufferedPercentage.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getBufferedPosition;
#pragma warning disable 0169
		static Delegate GetGetBufferedPositionHandler ()
		{
			if (cb_getBufferedPosition == null)
				cb_getBufferedPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBufferedPosition);
			return cb_getBufferedPosition;
		}

		static long n_GetBufferedPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferedPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// The ()J signature returns a Java long, read through InvokeVirtualInt64Method into a C#
		/// long; its unit is whatever the Java method reports.
		/// </summary>
		public virtual unsafe long BufferedPosition {
			[global::Android.Runtime.Register ("getBufferedPosition", "()J", "GetGetBufferedPositionHandler")]
			get {
				const string __id = "getBufferedPosition.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getCurrentManifest;
#pragma warning disable 0169
		static Delegate GetGetCurrentManifestHandler ()
		{
			if (cb_getCurrentManifest == null)
				cb_getCurrentManifest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentManifest);
			return cb_getCurrentManifest;
		}

		static IntPtr n_GetCurrentManifest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentManifest);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as plain Java.Lang.Object because the Java signature returns Object. Callers must
		/// convert it to the concrete manifest type themselves, for example with JavaCast, and a
		/// Java null comes back as null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object CurrentManifest {
			[global::Android.Runtime.Register ("getCurrentManifest", "()Ljava/lang/Object;", "GetGetCurrentManifestHandler")]
			get {
				const string __id = "getCurrentManifest.()Ljava/lang/Object;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentPeriodIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentPeriodIndexHandler ()
		{
			if (cb_getCurrentPeriodIndex == null)
				cb_getCurrentPeriodIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPeriodIndex);
			return cb_getCurrentPeriodIndex;
		}

		static int n_GetCurrentPeriodIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPeriodIndex;
		}
#pragma warning restore 0169

		public virtual unsafe int CurrentPeriodIndex {
			[global::Android.Runtime.Register ("getCurrentPeriodIndex", "()I", "GetGetCurrentPeriodIndexHandler")]
			get {
				const string __id = "getCurrentPeriodIndex.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getCurrentPosition;
#pragma warning disable 0169
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same long pass-through as BufferedPosition, for getCurrentPosition ()J.
		/// </summary>
		public virtual unsafe long CurrentPosition {
			[global::Android.Runtime.Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
			get {
				const string __id = "getCurrentPosition.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getCurrentTimeline;
#pragma warning disable 0169
		static Delegate GetGetCurrentTimelineHandler ()
		{
			if (cb_getCurrentTimeline == null)
				cb_getCurrentTimeline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTimeline);
			return cb_getCurrentTimeline;
		}

		static IntPtr n_GetCurrentTimeline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentTimeline);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Timeline returned by getCurrentTimeline; each get yields a wrapper for
		/// whatever object Java returns at that moment.
		/// </summary>
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Timeline CurrentTimeline {
			[global::Android.Runtime.Register ("getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;", "GetGetCurrentTimelineHandler")]
			get {
				const string __id = "getCurrentTimeline.()Lcom/google/android/exoplayer2/Timeline;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentTrackGroups;
#pragma warning disable 0169
		static Delegate GetGetCurrentTrackGroupsHandler ()
		{
			if (cb_getCurrentTrackGroups == null)
				cb_getCurrentTrackGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTrackGroups);
			return cb_getCurrentTrackGroups;
		}

		static IntPtr n_GetCurrentTrackGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentTrackGroups);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the TrackGroupArray returned by getCurrentTrackGroups, owning the returned local
		/// reference.
		/// </summary>
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray CurrentTrackGroups {
			[global::Android.Runtime.Register ("getCurrentTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;", "GetGetCurrentTrackGroupsHandler")]
			get {
				const string __id = "getCurrentTrackGroups.()Lcom/google/android/exoplayer2/source/TrackGroupArray;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentTrackSelections;
#pragma warning disable 0169
		static Delegate GetGetCurrentTrackSelectionsHandler ()
		{
			if (cb_getCurrentTrackSelections == null)
				cb_getCurrentTrackSelections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTrackSelections);
			return cb_getCurrentTrackSelections;
		}

		static IntPtr n_GetCurrentTrackSelections (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentTrackSelections);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the TrackSelectionArray returned by getCurrentTrackSelections, under the same
		/// ownership rules as the other object getters.
		/// </summary>
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray CurrentTrackSelections {
			[global::Android.Runtime.Register ("getCurrentTrackSelections", "()Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;", "GetGetCurrentTrackSelectionsHandler")]
			get {
				const string __id = "getCurrentTrackSelections.()Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentWindowIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentWindowIndexHandler ()
		{
			if (cb_getCurrentWindowIndex == null)
				cb_getCurrentWindowIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentWindowIndex);
			return cb_getCurrentWindowIndex;
		}

		static int n_GetCurrentWindowIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentWindowIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards getCurrentWindowIndex ()I. The value can be passed back to SeekTo(int, long) or
		/// SeekToDefaultPosition(int), though nothing here links them.
		/// </summary>
		public virtual unsafe int CurrentWindowIndex {
			[global::Android.Runtime.Register ("getCurrentWindowIndex", "()I", "GetGetCurrentWindowIndexHandler")]
			get {
				const string __id = "getCurrentWindowIndex.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards getDuration ()J as a long; any special value for an unknown duration is passed
		/// through untouched.
		/// </summary>
		public virtual unsafe long Duration {
			[global::Android.Runtime.Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isCurrentWindowDynamic;
#pragma warning disable 0169
		static Delegate GetIsCurrentWindowDynamicHandler ()
		{
			if (cb_isCurrentWindowDynamic == null)
				cb_isCurrentWindowDynamic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurrentWindowDynamic);
			return cb_isCurrentWindowDynamic;
		}

		static bool n_IsCurrentWindowDynamic (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentWindowDynamic;
		}
#pragma warning restore 0169

		/// <summary>
		/// The ()Z signature returns a JNI boolean, which InvokeVirtualBooleanMethod converts to a
		/// C# bool.
		/// </summary>
		public virtual unsafe bool IsCurrentWindowDynamic {
			[global::Android.Runtime.Register ("isCurrentWindowDynamic", "()Z", "GetIsCurrentWindowDynamicHandler")]
			get {
				const string __id = "isCurrentWindowDynamic.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isCurrentWindowSeekable;
#pragma warning disable 0169
		static Delegate GetIsCurrentWindowSeekableHandler ()
		{
			if (cb_isCurrentWindowSeekable == null)
				cb_isCurrentWindowSeekable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurrentWindowSeekable);
			return cb_isCurrentWindowSeekable;
		}

		static bool n_IsCurrentWindowSeekable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentWindowSeekable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean pass-through of isCurrentWindowSeekable.
		/// </summary>
		public virtual unsafe bool IsCurrentWindowSeekable {
			[global::Android.Runtime.Register ("isCurrentWindowSeekable", "()Z", "GetIsCurrentWindowSeekableHandler")]
			get {
				const string __id = "isCurrentWindowSeekable.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isLoading;
#pragma warning disable 0169
		static Delegate GetIsLoadingHandler ()
		{
			if (cb_isLoading == null)
				cb_isLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoading);
			return cb_isLoading;
		}

		static bool n_IsLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoading;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean pass-through of isLoading; each read is a fresh JNI call, so two reads can
		/// differ.
		/// </summary>
		public virtual unsafe bool IsLoading {
			[global::Android.Runtime.Register ("isLoading", "()Z", "GetIsLoadingHandler")]
			get {
				const string __id = "isLoading.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// getPlayWhenReady and setPlayWhenReady have separate delegate caches, matching the two
		/// accessors of PlayWhenReady.
		/// </summary>
		static Delegate cb_getPlayWhenReady;
#pragma warning disable 0169
		static Delegate GetGetPlayWhenReadyHandler ()
		{
			if (cb_getPlayWhenReady == null)
				cb_getPlayWhenReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPlayWhenReady);
			return cb_getPlayWhenReady;
		}

		static bool n_GetPlayWhenReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayWhenReady;
		}
#pragma warning restore 0169

		static Delegate cb_setPlayWhenReady_Z;
#pragma warning disable 0169
		static Delegate GetSetPlayWhenReady_ZHandler ()
		{
			if (cb_setPlayWhenReady_Z == null)
				cb_setPlayWhenReady_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlayWhenReady_Z);
			return cb_setPlayWhenReady_Z;
		}

		/// <summary>
		/// The JNI boolean has already been converted to bool by the time it reaches the virtual
		/// setter.
		/// </summary>
		static void n_SetPlayWhenReady_Z (IntPtr jnienv, IntPtr native__this, bool playWhenReady)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayWhenReady = playWhenReady;
		}
#pragma warning restore 0169

		/// <summary>
		/// The get reads getPlayWhenReady ()Z and the set calls setPlayWhenReady (Z)V; the managed
		/// side stores nothing between calls.
		/// </summary>
		public virtual unsafe bool PlayWhenReady {
			[global::Android.Runtime.Register ("getPlayWhenReady", "()Z", "GetGetPlayWhenReadyHandler")]
			get {
				const string __id = "getPlayWhenReady.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPlayWhenReady", "(Z)V", "GetSetPlayWhenReady_ZHandler")]
			set {
				const string __id = "setPlayWhenReady.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the bool as a JNI boolean argument.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getPlaybackParameters;
#pragma warning disable 0169
		static Delegate GetGetPlaybackParametersHandler ()
		{
			if (cb_getPlaybackParameters == null)
				cb_getPlaybackParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaybackParameters);
			return cb_getPlaybackParameters;
		}

		static IntPtr n_GetPlaybackParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlaybackParameters);
		}
#pragma warning restore 0169

		static Delegate cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
#pragma warning disable 0169
		static Delegate GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler ()
		{
			if (cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ == null)
				cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_);
			return cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
		}

		/// <summary>
		/// The incoming parameters handle is wrapped without taking ownership before assignment, so
		/// Java keeps its own reference.
		/// </summary>
		static void n_SetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playbackParameters)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var playbackParameters = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (native_playbackParameters, JniHandleOwnership.DoNotTransfer);
			__this.PlaybackParameters = playbackParameters;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes and returns the player's PlaybackParameters type. Assigning null sends a Java null
		/// to setPlaybackParameters, and the Java method decides what that means.
		/// </summary>
		public virtual unsafe global::Com.Google.Android.Exoplayer2.PlaybackParameters PlaybackParameters {
			[global::Android.Runtime.Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler")]
			get {
				const string __id = "getPlaybackParameters.()Lcom/google/android/exoplayer2/PlaybackParameters;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler")]
			set {
				const string __id = "setPlaybackParameters.(Lcom/google/android/exoplayer2/PlaybackParameters;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes IntPtr.Zero, which is a Java null; otherwise the wrapper's
				// existing handle is passed without a new reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getPlaybackState;
#pragma warning disable 0169
		static Delegate GetGetPlaybackStateHandler ()
		{
			if (cb_getPlaybackState == null)
				cb_getPlaybackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaybackState);
			return cb_getPlaybackState;
		}

		static int n_GetPlaybackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlaybackState;
		}
#pragma warning restore 0169

		public virtual unsafe int PlaybackState {
			[global::Android.Runtime.Register ("getPlaybackState", "()I", "GetGetPlaybackStateHandler")]
			get {
				const string __id = "getPlaybackState.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getRendererCount;
#pragma warning disable 0169
		static Delegate GetGetRendererCountHandler ()
		{
			if (cb_getRendererCount == null)
				cb_getRendererCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRendererCount);
			return cb_getRendererCount;
		}

		static int n_GetRendererCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RendererCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards getRendererCount ()I; GetRendererType below takes an index that nothing here
		/// checks against this count.
		/// </summary>
		public virtual unsafe int RendererCount {
			[global::Android.Runtime.Register ("getRendererCount", "()I", "GetGetRendererCountHandler")]
			get {
				const string __id = "getRendererCount.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getVideoDecoderCounters;
#pragma warning disable 0169
		static Delegate GetGetVideoDecoderCountersHandler ()
		{
			if (cb_getVideoDecoderCounters == null)
				cb_getVideoDecoderCounters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoDecoderCounters);
			return cb_getVideoDecoderCounters;
		}

		static IntPtr n_GetVideoDecoderCounters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoDecoderCounters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Video counterpart of AudioDecoderCounters, with the same wrapping and null rules.
		/// </summary>
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters VideoDecoderCounters {
			[global::Android.Runtime.Register ("getVideoDecoderCounters", "()Lcom/google/android/exoplayer2/decoder/DecoderCounters;", "GetGetVideoDecoderCountersHandler")]
			get {
				const string __id = "getVideoDecoderCounters.()Lcom/google/android/exoplayer2/decoder/DecoderCounters;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVideoFormat;
#pragma warning disable 0169
		static Delegate GetGetVideoFormatHandler ()
		{
			if (cb_getVideoFormat == null)
				cb_getVideoFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoFormat);
			return cb_getVideoFormat;
		}

		static IntPtr n_GetVideoFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the video Format returned by getVideoFormat, or null.
		/// </summary>
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Format VideoFormat {
			[global::Android.Runtime.Register ("getVideoFormat", "()Lcom/google/android/exoplayer2/Format;", "GetGetVideoFormatHandler")]
			get {
				const string __id = "getVideoFormat.()Lcom/google/android/exoplayer2/Format;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVideoScalingMode;
#pragma warning disable 0169
		static Delegate GetGetVideoScalingModeHandler ()
		{
			if (cb_getVideoScalingMode == null)
				cb_getVideoScalingMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVideoScalingMode);
			return cb_getVideoScalingMode;
		}

		static int n_GetVideoScalingMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VideoScalingMode;
		}
#pragma warning restore 0169

		static Delegate cb_setVideoScalingMode_I;
#pragma warning disable 0169
		static Delegate GetSetVideoScalingMode_IHandler ()
		{
			if (cb_setVideoScalingMode_I == null)
				cb_setVideoScalingMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoScalingMode_I);
			return cb_setVideoScalingMode_I;
		}

		/// <summary>
		/// Routes Java's setVideoScalingMode to the virtual setter, so a managed override receives
		/// it.
		/// </summary>
		static void n_SetVideoScalingMode_I (IntPtr jnienv, IntPtr native__this, int videoScalingMode)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VideoScalingMode = videoScalingMode;
		}
#pragma warning restore 0169

		public virtual unsafe int VideoScalingMode {
			[global::Android.Runtime.Register ("getVideoScalingMode", "()I", "GetGetVideoScalingModeHandler")]
			get {
				const string __id = "getVideoScalingMode.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setVideoScalingMode", "(I)V", "GetSetVideoScalingMode_IHandler")]
			set {
				const string __id = "setVideoScalingMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getVolume;
#pragma warning disable 0169
		static Delegate GetGetVolumeHandler ()
		{
			if (cb_getVolume == null)
				cb_getVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetVolume);
			return cb_getVolume;
		}

		static float n_GetVolume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Volume;
		}
#pragma warning restore 0169

		static Delegate cb_setVolume_F;
#pragma warning disable 0169
		static Delegate GetSetVolume_FHandler ()
		{
			if (cb_setVolume_F == null)
				cb_setVolume_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetVolume_F);
			return cb_setVolume_F;
		}

		/// <summary>
		/// The Java float arrives as a C# float; both are 32-bit IEEE values, so nothing is lost.
		/// </summary>
		static void n_SetVolume_F (IntPtr jnienv, IntPtr native__this, float audioVolume)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Volume = audioVolume;
		}
#pragma warning restore 0169

		/// <summary>
		/// The get uses InvokeVirtualSingleMethod for the ()F return, and the set passes value as a
		/// JNI float with no range check.
		/// </summary>
		public virtual unsafe float Volume {
			[global::Android.Runtime.Register ("getVolume", "()F", "GetGetVolumeHandler")]
			get {
				const string __id = "getVolume.()F";
			
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setVolume", "(F)V", "GetSetVolume_FHandler")]
			set {
				const string __id = "setVolume.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler ()
		{
			if (cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ == null)
				cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_);
			return cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		}

		/// <summary>
		/// The listener handle is wrapped as IExoPlayerEventListener without ownership, which can
		/// produce an invoker for a Java implementation or return the existing managed object.
		/// </summary>
		static void n_AddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener's Java handle to addListener. A managed listener must derive from
		/// Java.Lang.Object, or the cast throws InvalidCastException before any call is made.
		/// </summary>
		[global::Android.Runtime.Register ("addListener", "(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V", "GetAddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler")]
		public virtual unsafe void AddListener (global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener listener)
		{
			const string __id = "addListener.(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
#pragma warning disable 0169
		static Delegate GetBlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler ()
		{
			if (cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == null)
				cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_);
			return cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		}

		/// <summary>
		/// Java's array is copied into a new managed array and handed to the managed method.
		/// Afterwards CopyArray writes the elements back into the Java array so changes are visible
		/// to the Java caller; a null Java array yields null and the copy-back is skipped.
		/// </summary>
		static void n_BlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messages)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages = (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[]) global::Android.Runtime.JNIEnv.GetArray (native_messages, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage));
			__this.BlockingSendMessages (messages);
			if (messages != null)
				global::Android.Runtime.JNIEnv.CopyArray (messages, native_messages);
		}
#pragma warning restore 0169

		/// <summary>
		/// params lets callers list messages inline; for example, BlockingSendMessages(m1, m2)
		/// builds a two-element array that is marshalled as one Java array.
		/// </summary>
		[global::Android.Runtime.Register ("blockingSendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", "GetBlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler")]
		public virtual unsafe void BlockingSendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages)
		{
			const string __id = "blockingSendMessages.([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V";
			// NewArray builds a Java array holding the elements' Java references and returns a
			// local reference that must be freed here.
			var native_messages = global::Android.Runtime.JNIEnv.NewArray (messages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messages);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen in finally, so they run even if the Java call
				// throws. Element references are copied back into messages so any slot replaced on
				// the Java side is reflected in C#.
				if (messages != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_messages, messages);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messages);
				}
			}
		}

		static Delegate cb_clearMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_;
#pragma warning disable 0169
		static Delegate GetClearMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_Handler ()
		{
			if (cb_clearMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_ == null)
				cb_clearMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_);
			return cb_clearMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_;
		}

		static void n_ClearMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_ (IntPtr jnienv, IntPtr native__this, IntPtr native_output)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The output handle is wrapped as the MetadataRenderer.IOutput interface without
			// taking ownership.
			var output = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.MetadataRenderer.IOutput> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.ClearMetadataOutput (output);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the output's Java handle to clearMetadataOutput. The managed side keeps no record
		/// of outputs, so any pairing with SetMetadataOutput is tracked only by the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("clearMetadataOutput", "(Lcom/google/android/exoplayer2/metadata/MetadataRenderer$Output;)V", "GetClearMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_Handler")]
		public virtual unsafe void ClearMetadataOutput (global::Com.Google.Android.Exoplayer2.Metadata.MetadataRenderer.IOutput output)
		{
			const string __id = "clearMetadataOutput.(Lcom/google/android/exoplayer2/metadata/MetadataRenderer$Output;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_clearTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_;
#pragma warning disable 0169
		static Delegate GetClearTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_Handler ()
		{
			if (cb_clearTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_ == null)
				cb_clearTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_);
			return cb_clearTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_;
		}

		static void n_ClearTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_ (IntPtr jnienv, IntPtr native__this, IntPtr native_output)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Text output handles are wrapped as TextRenderer.IOutput, borrowing the reference.
			var output = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.TextRenderer.IOutput> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.ClearTextOutput (output);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like ClearMetadataOutput but for text outputs; a null argument is sent as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("clearTextOutput", "(Lcom/google/android/exoplayer2/text/TextRenderer$Output;)V", "GetClearTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_Handler")]
		public virtual unsafe void ClearTextOutput (global::Com.Google.Android.Exoplayer2.Text.TextRenderer.IOutput output)
		{
			const string __id = "clearTextOutput.(Lcom/google/android/exoplayer2/text/TextRenderer$Output;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_clearVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_;
#pragma warning disable 0169
		static Delegate GetClearVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_Handler ()
		{
			if (cb_clearVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_ == null)
				cb_clearVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_);
			return cb_clearVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_;
		}

		/// <summary>
		/// Borrows the listener handle and wraps it as IVideoListener, using IVideoListenerInvoker
		/// when the object is implemented in Java.
		/// </summary>
		static void n_ClearVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ClearVideoListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls clearVideoListener directly and does not touch weak_implementor_SetVideoListener.
		/// An implementor installed by the InvokeOn... events is still remembered there, and a
		/// later event add reuses it without reinstalling it.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoListener", "(Lcom/google/android/exoplayer2/SimpleExoPlayer$VideoListener;)V", "GetClearVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_Handler")]
		public virtual unsafe void ClearVideoListener (global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener listener)
		{
			const string __id = "clearVideoListener.(Lcom/google/android/exoplayer2/SimpleExoPlayer$VideoListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_clearVideoSurface;
#pragma warning disable 0169
		static Delegate GetClearVideoSurfaceHandler ()
		{
			if (cb_clearVideoSurface == null)
				cb_clearVideoSurface = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearVideoSurface);
			return cb_clearVideoSurface;
		}

		/// <summary>
		/// The parameterless callback pairs with the ()V overload; Java's overloads are
		/// distinguished only by signature, so each needs its own callback and delegate.
		/// </summary>
		static void n_ClearVideoSurface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearVideoSurface ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to clearVideoSurface ()V; the overload taking a Surface maps to a different Java
		/// signature and method ID.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurface", "()V", "GetClearVideoSurfaceHandler")]
		public virtual unsafe void ClearVideoSurface ()
		{
			const string __id = "clearVideoSurface.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_clearVideoSurface_Landroid_view_Surface_;
#pragma warning disable 0169
		static Delegate GetClearVideoSurface_Landroid_view_Surface_Handler ()
		{
			if (cb_clearVideoSurface_Landroid_view_Surface_ == null)
				cb_clearVideoSurface_Landroid_view_Surface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearVideoSurface_Landroid_view_Surface_);
			return cb_clearVideoSurface_Landroid_view_Surface_;
		}

		static void n_ClearVideoSurface_Landroid_view_Surface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Surface arrives as a borrowed handle and is wrapped as Android.Views.Surface.
			var surface = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.ClearVideoSurface (surface);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the given Surface to clearVideoSurface (Landroid/view/Surface;)V, or a Java null
		/// when surface is null.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurface", "(Landroid/view/Surface;)V", "GetClearVideoSurface_Landroid_view_Surface_Handler")]
		public virtual unsafe void ClearVideoSurface (global::Android.Views.Surface surface)
		{
			const string __id = "clearVideoSurface.(Landroid/view/Surface;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_clearVideoSurfaceHolder_Landroid_view_SurfaceHolder_;
#pragma warning disable 0169
		static Delegate GetClearVideoSurfaceHolder_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_clearVideoSurfaceHolder_Landroid_view_SurfaceHolder_ == null)
				cb_clearVideoSurfaceHolder_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearVideoSurfaceHolder_Landroid_view_SurfaceHolder_);
			return cb_clearVideoSurfaceHolder_Landroid_view_SurfaceHolder_;
		}

		static void n_ClearVideoSurfaceHolder_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceHolder)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ISurfaceHolder is an interface, so GetObject may create an invoker wrapper around
			// the Java holder.
			var surfaceHolder = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_surfaceHolder, JniHandleOwnership.DoNotTransfer);
			__this.ClearVideoSurfaceHolder (surfaceHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the holder's handle; a managed ISurfaceHolder must derive from Java.Lang.Object
		/// for the cast to succeed.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", "GetClearVideoSurfaceHolder_Landroid_view_SurfaceHolder_Handler")]
		public virtual unsafe void ClearVideoSurfaceHolder (global::Android.Views.ISurfaceHolder surfaceHolder)
		{
			const string __id = "clearVideoSurfaceHolder.(Landroid/view/SurfaceHolder;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (surfaceHolder == null ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceHolder).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_clearVideoSurfaceView_Landroid_view_SurfaceView_;
#pragma warning disable 0169
		static Delegate GetClearVideoSurfaceView_Landroid_view_SurfaceView_Handler ()
		{
			if (cb_clearVideoSurfaceView_Landroid_view_SurfaceView_ == null)
				cb_clearVideoSurfaceView_Landroid_view_SurfaceView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearVideoSurfaceView_Landroid_view_SurfaceView_);
			return cb_clearVideoSurfaceView_Landroid_view_SurfaceView_;
		}

		static void n_ClearVideoSurfaceView_Landroid_view_SurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceView)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed SurfaceView handle for the managed override.
			var surfaceView = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (native_surfaceView, JniHandleOwnership.DoNotTransfer);
			__this.ClearVideoSurfaceView (surfaceView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to clearVideoSurfaceView with the view's handle, or a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurfaceView", "(Landroid/view/SurfaceView;)V", "GetClearVideoSurfaceView_Landroid_view_SurfaceView_Handler")]
		public virtual unsafe void ClearVideoSurfaceView (global::Android.Views.SurfaceView surfaceView)
		{
			const string __id = "clearVideoSurfaceView.(Landroid/view/SurfaceView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (surfaceView == null ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceView).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_clearVideoTextureView_Landroid_view_TextureView_;
#pragma warning disable 0169
		static Delegate GetClearVideoTextureView_Landroid_view_TextureView_Handler ()
		{
			if (cb_clearVideoTextureView_Landroid_view_TextureView_ == null)
				cb_clearVideoTextureView_Landroid_view_TextureView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearVideoTextureView_Landroid_view_TextureView_);
			return cb_clearVideoTextureView_Landroid_view_TextureView_;
		}

		static void n_ClearVideoTextureView_Landroid_view_TextureView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textureView)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed TextureView handle for the managed override.
			var textureView = global::Java.Lang.Object.GetObject<global::Android.Views.TextureView> (native_textureView, JniHandleOwnership.DoNotTransfer);
			__this.ClearVideoTextureView (textureView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to clearVideoTextureView with the view's handle, or a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoTextureView", "(Landroid/view/TextureView;)V", "GetClearVideoTextureView_Landroid_view_TextureView_Handler")]
		public virtual unsafe void ClearVideoTextureView (global::Android.Views.TextureView textureView)
		{
			const string __id = "clearVideoTextureView.(Landroid/view/TextureView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (textureView == null ? IntPtr.Zero : ((global::Java.Lang.Object) textureView).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_getRendererType_I;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, int, int&gt; mirrors (I)I: an int index in, an int result out.
		/// </summary>
		static Delegate GetGetRendererType_IHandler ()
		{
			if (cb_getRendererType_I == null)
				cb_getRendererType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetRendererType_I);
			return cb_getRendererType_I;
		}

		static int n_GetRendererType_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetRendererType (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends index as a Java int and returns Java's int. Out-of-range handling is left to the
		/// Java method, since nothing is checked here.
		/// </summary>
		[global::Android.Runtime.Register ("getRendererType", "(I)I", "GetGetRendererType_IHandler")]
		public virtual unsafe int GetRendererType (int index)
		{
			const string __id = "getRendererType.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_;
#pragma warning disable 0169
		static Delegate GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_Handler ()
		{
			if (cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ == null)
				cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_);
			return cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_;
		}

		static void n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaSource)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed media source as IMediaSource, possibly through an invoker for
			// Java implementations.
			var mediaSource = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (native_mediaSource, JniHandleOwnership.DoNotTransfer);
			__this.Prepare (mediaSource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-argument prepare; the three-argument overload below adds the two reset flags.
		/// </summary>
		[global::Android.Runtime.Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;)V", "GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_Handler")]
		public virtual unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource)
		{
			const string __id = "prepare.(Lcom/google/android/exoplayer2/source/MediaSource;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mediaSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaSource).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ;
#pragma warning disable 0169
		static Delegate GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZHandler ()
		{
			if (cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ == null)
				cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ);
			return cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ;
		}

		/// <summary>
		/// The two JNI booleans arrive already converted and are passed in order: resetPosition,
		/// then resetState.
		/// </summary>
		static void n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaSource, bool resetPosition, bool resetState)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var mediaSource = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (native_mediaSource, JniHandleOwnership.DoNotTransfer);
			__this.Prepare (mediaSource, resetPosition, resetState);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V", "GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZHandler")]
		public virtual unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource, bool resetPosition, bool resetState)
		{
			const string __id = "prepare.(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V";
			// Three slots in (Lcom/.../MediaSource;ZZ)V order: the source handle or a Java null,
			// then resetPosition and resetState as JNI booleans.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (mediaSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaSource).Handle);
			__args [1] = new JniArgumentValue (resetPosition);
			__args [2] = new JniArgumentValue (resetState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls release on the Java player only. The managed wrapper, its handle and the weak
		/// implementor references remain until Dispose or until they are collected.
		/// </summary>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler ()
		{
			if (cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ == null)
				cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_);
			return cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		}

		static void n_RemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows and wraps the listener exactly as n_AddListener does, so the same managed
			// object maps back to the same Java handle.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener's handle to removeListener. For the Java side to match it, this must
		/// be the same Java object that AddListener received.
		/// </summary>
		[global::Android.Runtime.Register ("removeListener", "(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V", "GetRemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler")]
		public virtual unsafe void RemoveListener (global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener listener)
		{
			const string __id = "removeListener.(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_seekTo_IJ;
#pragma warning disable 0169
		static Delegate GetSeekTo_IJHandler ()
		{
			if (cb_seekTo_IJ == null)
				cb_seekTo_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_SeekTo_IJ);
			return cb_seekTo_IJ;
		}

		/// <summary>
		/// The int and long arrive as separate primitives, matching Action&lt;IntPtr, IntPtr, int,
		/// long&gt;.
		/// </summary>
		static void n_SeekTo_IJ (IntPtr jnienv, IntPtr native__this, int windowIndex, long positionMs)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekTo (windowIndex, positionMs);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("seekTo", "(IJ)V", "GetSeekTo_IJHandler")]
		public virtual unsafe void SeekTo (int windowIndex, long positionMs)
		{
			const string __id = "seekTo.(IJ)V";
			// Slots follow (IJ)V: windowIndex as an int, then positionMs as a long. For example,
			// SeekTo(2, 30000) sends I=2 and J=30000.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (windowIndex);
			__args [1] = new JniArgumentValue (positionMs);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_seekTo_J;
#pragma warning disable 0169
		static Delegate GetSeekTo_JHandler ()
		{
			if (cb_seekTo_J == null)
				cb_seekTo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekTo_J);
			return cb_seekTo_J;
		}

		static void n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long positionMs)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekTo (positionMs);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)V overload with only a position; no window index is sent, so the choice of window is
		/// made by the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("seekTo", "(J)V", "GetSeekTo_JHandler")]
		public virtual unsafe void SeekTo (long positionMs)
		{
			const string __id = "seekTo.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (positionMs);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_seekToDefaultPosition;
#pragma warning disable 0169
		static Delegate GetSeekToDefaultPositionHandler ()
		{
			if (cb_seekToDefaultPosition == null)
				cb_seekToDefaultPosition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SeekToDefaultPosition);
			return cb_seekToDefaultPosition;
		}

		static void n_SeekToDefaultPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekToDefaultPosition ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ()V overload with no arguments; it shares a name with the (I)V overload below but uses a
		/// different method ID.
		/// </summary>
		[global::Android.Runtime.Register ("seekToDefaultPosition", "()V", "GetSeekToDefaultPositionHandler")]
		public virtual unsafe void SeekToDefaultPosition ()
		{
			const string __id = "seekToDefaultPosition.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_seekToDefaultPosition_I;
#pragma warning disable 0169
		static Delegate GetSeekToDefaultPosition_IHandler ()
		{
			if (cb_seekToDefaultPosition_I == null)
				cb_seekToDefaultPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SeekToDefaultPosition_I);
			return cb_seekToDefaultPosition_I;
		}

		static void n_SeekToDefaultPosition_I (IntPtr jnienv, IntPtr native__this, int windowIndex)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekToDefaultPosition (windowIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("seekToDefaultPosition", "(I)V", "GetSeekToDefaultPosition_IHandler")]
		public virtual unsafe void SeekToDefaultPosition (int windowIndex)
		{
			const string __id = "seekToDefaultPosition.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (windowIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
#pragma warning disable 0169
		static Delegate GetSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler ()
		{
			if (cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == null)
				cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_);
			return cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		}

		/// <summary>
		/// Uses the same copy-in and copy-back handling as n_BlockingSendMessages, for
		/// sendMessages.
		/// </summary>
		static void n_SendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messages)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages = (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[]) global::Android.Runtime.JNIEnv.GetArray (native_messages, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage));
			__this.SendMessages (messages);
			if (messages != null)
				global::Android.Runtime.JNIEnv.CopyArray (messages, native_messages);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same array marshalling as BlockingSendMessages; only the Java method called differs.
		/// </summary>
		[global::Android.Runtime.Register ("sendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", "GetSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler")]
		public virtual unsafe void SendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages)
		{
			const string __id = "sendMessages.([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V";
			var native_messages = global::Android.Runtime.JNIEnv.NewArray (messages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messages);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (messages != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_messages, messages);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messages);
				}
			}
		}

		static Delegate cb_setAudioDebugListener_Lcom_google_android_exoplayer2_audio_AudioRendererEventListener_;
#pragma warning disable 0169
		static Delegate GetSetAudioDebugListener_Lcom_google_android_exoplayer2_audio_AudioRendererEventListener_Handler ()
		{
			if (cb_setAudioDebugListener_Lcom_google_android_exoplayer2_audio_AudioRendererEventListener_ == null)
				cb_setAudioDebugListener_Lcom_google_android_exoplayer2_audio_AudioRendererEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAudioDebugListener_Lcom_google_android_exoplayer2_audio_AudioRendererEventListener_);
			return cb_setAudioDebugListener_Lcom_google_android_exoplayer2_audio_AudioRendererEventListener_;
		}

		static void n_SetAudioDebugListener_Lcom_google_android_exoplayer2_audio_AudioRendererEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the listener handle and wraps it as IAudioRendererEventListener.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioDebugListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Installs one audio debug listener on the Java player. The six audio events below call
		/// this same method, so a direct call and those events compete for the same slot.
		/// </summary>
		[global::Android.Runtime.Register ("setAudioDebugListener", "(Lcom/google/android/exoplayer2/audio/AudioRendererEventListener;)V", "GetSetAudioDebugListener_Lcom_google_android_exoplayer2_audio_AudioRendererEventListener_Handler")]
		public virtual unsafe void SetAudioDebugListener (global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener listener)
		{
			const string __id = "setAudioDebugListener.(Lcom/google/android/exoplayer2/audio/AudioRendererEventListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Weak reference to the single IAudioRendererEventListenerImplementor shared by the six
		/// audio events. It is null until the first handler is added, and if the target is
		/// collected, the next add creates and installs a new one.
		/// </summary>
		WeakReference weak_implementor_SetAudioDebugListener;

		/// <summary>
		/// Adding a handler fetches the live implementor from the weak reference, or creates one
		/// and passes it to SetAudioDebugListener, then appends the handler. Removing a handler
		/// unhooks it and, once __IsEmpty reports no handlers left, calls
		/// SetAudioDebugListener(null) and clears the reference.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Audio.AudioDecoderInitializedEventArgs> AudioDecoderInitialized {
			add {
				// The last lambda runs on the implementor after it is created or found, so the
				// handler is attached to the same object the Java player holds.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						__CreateIAudioRendererEventListenerImplementor,
						SetAudioDebugListener,
						__h => __h.OnAudioDecoderInitializedHandler += value);
			}
			remove {
				// __v => SetAudioDebugListener(null) runs only when the implementor has no
				// handlers left, so removing one of several handlers leaves the listener
				// installed.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor.__IsEmpty,
						__v => SetAudioDebugListener (null),
						__h => __h.OnAudioDecoderInitializedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the audio implementor with the other audio events; only the handler field
		/// differs.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Audio.AudioDisabledEventArgs> AudioDisabled {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						__CreateIAudioRendererEventListenerImplementor,
						SetAudioDebugListener,
						__h => __h.OnAudioDisabledHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor.__IsEmpty,
						__v => SetAudioDebugListener (null),
						__h => __h.OnAudioDisabledHandler -= value);
			}
		}

		/// <summary>
		/// Another view of the shared audio listener slot, using OnAudioEnabledHandler.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Audio.AudioEnabledEventArgs> AudioEnabled {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						__CreateIAudioRendererEventListenerImplementor,
						SetAudioDebugListener,
						__h => __h.OnAudioEnabledHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor.__IsEmpty,
						__v => SetAudioDebugListener (null),
						__h => __h.OnAudioEnabledHandler -= value);
			}
		}

		/// <summary>
		/// Handlers attach to OnAudioInputFormatChangedHandler on the shared audio implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Audio.AudioInputFormatChangedEventArgs> AudioInputFormatChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						__CreateIAudioRendererEventListenerImplementor,
						SetAudioDebugListener,
						__h => __h.OnAudioInputFormatChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor.__IsEmpty,
						__v => SetAudioDebugListener (null),
						__h => __h.OnAudioInputFormatChangedHandler -= value);
			}
		}

		/// <summary>
		/// Named AudioSessionIdEvent because the class already has an AudioSessionId property, and
		/// C# does not allow two members with the same name.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Audio.AudioSessionIdEventArgs> AudioSessionIdEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						__CreateIAudioRendererEventListenerImplementor,
						SetAudioDebugListener,
						__h => __h.OnAudioSessionIdHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor.__IsEmpty,
						__v => SetAudioDebugListener (null),
						__h => __h.OnAudioSessionIdHandler -= value);
			}
		}

		/// <summary>
		/// Last of the six events routed through the shared audio implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Audio.AudioTrackUnderrunEventArgs> AudioTrackUnderrun {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						__CreateIAudioRendererEventListenerImplementor,
						SetAudioDebugListener,
						__h => __h.OnAudioTrackUnderrunHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor> (
						ref weak_implementor_SetAudioDebugListener,
						global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor.__IsEmpty,
						__v => SetAudioDebugListener (null),
						__h => __h.OnAudioTrackUnderrunHandler -= value);
			}
		}

		/// <summary>
		/// Factory given to EventHelper; it passes this player as the sender of every audio event.
		/// </summary>
		private global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor __CreateIAudioRendererEventListenerImplementor ()
		{
			return new global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerImplementor (this);
		}

		static Delegate cb_setMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_;
#pragma warning disable 0169
		static Delegate GetSetMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_Handler ()
		{
			if (cb_setMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_ == null)
				cb_setMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_);
			return cb_setMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_;
		}

		static void n_SetMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_ (IntPtr jnienv, IntPtr native__this, IntPtr native_output)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the output handle, as n_ClearMetadataOutput does.
			var output = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.MetadataRenderer.IOutput> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.SetMetadataOutput (output);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the output's handle, or a Java null, to setMetadataOutput.
		/// </summary>
		[global::Android.Runtime.Register ("setMetadataOutput", "(Lcom/google/android/exoplayer2/metadata/MetadataRenderer$Output;)V", "GetSetMetadataOutput_Lcom_google_android_exoplayer2_metadata_MetadataRenderer_Output_Handler")]
		public virtual unsafe void SetMetadataOutput (global::Com.Google.Android.Exoplayer2.Metadata.MetadataRenderer.IOutput output)
		{
			const string __id = "setMetadataOutput.(Lcom/google/android/exoplayer2/metadata/MetadataRenderer$Output;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setPlaybackParams_Landroid_media_PlaybackParams_;
#pragma warning disable 0169
		static Delegate GetSetPlaybackParams_Landroid_media_PlaybackParams_Handler ()
		{
			if (cb_setPlaybackParams_Landroid_media_PlaybackParams_ == null)
				cb_setPlaybackParams_Landroid_media_PlaybackParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaybackParams_Landroid_media_PlaybackParams_);
			return cb_setPlaybackParams_Landroid_media_PlaybackParams_;
		}

		static void n_SetPlaybackParams_Landroid_media_PlaybackParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// _params is used because params is a C# keyword.
			var _params = global::Java.Lang.Object.GetObject<global::Android.Media.PlaybackParams> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.SetPlaybackParams (_params);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the platform android.media.PlaybackParams, unlike the PlaybackParameters property,
		/// which uses the player's own type; null is sent as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setPlaybackParams", "(Landroid/media/PlaybackParams;)V", "GetSetPlaybackParams_Landroid_media_PlaybackParams_Handler")]
		public virtual unsafe void SetPlaybackParams (global::Android.Media.PlaybackParams @params)
		{
			const string __id = "setPlaybackParams.(Landroid/media/PlaybackParams;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_;
#pragma warning disable 0169
		static Delegate GetSetTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_Handler ()
		{
			if (cb_setTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_ == null)
				cb_setTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_);
			return cb_setTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_;
		}

		static void n_SetTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_ (IntPtr jnienv, IntPtr native__this, IntPtr native_output)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the text output handle for the managed override.
			var output = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.TextRenderer.IOutput> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.SetTextOutput (output);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to setTextOutput with the output's handle, or a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setTextOutput", "(Lcom/google/android/exoplayer2/text/TextRenderer$Output;)V", "GetSetTextOutput_Lcom_google_android_exoplayer2_text_TextRenderer_Output_Handler")]
		public virtual unsafe void SetTextOutput (global::Com.Google.Android.Exoplayer2.Text.TextRenderer.IOutput output)
		{
			const string __id = "setTextOutput.(Lcom/google/android/exoplayer2/text/TextRenderer$Output;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setVideoDebugListener_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_;
#pragma warning disable 0169
		static Delegate GetSetVideoDebugListener_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_Handler ()
		{
			if (cb_setVideoDebugListener_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_ == null)
				cb_setVideoDebugListener_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoDebugListener_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_);
			return cb_setVideoDebugListener_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_;
		}

		static void n_SetVideoDebugListener_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the listener handle and wraps it as IVideoRendererEventListener.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoDebugListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Installs the video debug listener. The seven video events below share this slot through
		/// weak_implementor_SetVideoDebugListener.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoDebugListener", "(Lcom/google/android/exoplayer2/video/VideoRendererEventListener;)V", "GetSetVideoDebugListener_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_Handler")]
		public virtual unsafe void SetVideoDebugListener (global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener listener)
		{
			const string __id = "setVideoDebugListener.(Lcom/google/android/exoplayer2/video/VideoRendererEventListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Weak reference to the IVideoRendererEventListenerImplementor behind the seven video
		/// debug events, following the same add/remove rules as the audio field.
		/// </summary>
		WeakReference weak_implementor_SetVideoDebugListener;

		/// <summary>
		/// Uses the same EventHelper add/remove sequence as the audio events, with
		/// SetVideoDebugListener as the install and uninstall call.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Video.DroppedFramesEventArgs> DroppedFrames {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						__CreateIVideoRendererEventListenerImplementor,
						SetVideoDebugListener,
						__h => __h.OnDroppedFramesHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor.__IsEmpty,
						__v => SetVideoDebugListener (null),
						__h => __h.OnDroppedFramesHandler -= value);
			}
		}

		/// <summary>
		/// Separate from InvokeOnRenderedFirstFrame further down: this one goes through the video
		/// debug listener slot, and that one goes through SetVideoListener.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Video.RenderedFirstFrameEventArgs> RenderedFirstFrame {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						__CreateIVideoRendererEventListenerImplementor,
						SetVideoDebugListener,
						__h => __h.OnRenderedFirstFrameHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor.__IsEmpty,
						__v => SetVideoDebugListener (null),
						__h => __h.OnRenderedFirstFrameHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnVideoDecoderInitializedHandler on the shared video debug implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Video.VideoDecoderInitializedEventArgs> VideoDecoderInitialized {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						__CreateIVideoRendererEventListenerImplementor,
						SetVideoDebugListener,
						__h => __h.OnVideoDecoderInitializedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor.__IsEmpty,
						__v => SetVideoDebugListener (null),
						__h => __h.OnVideoDecoderInitializedHandler -= value);
			}
		}

		/// <summary>
		/// Another handler field on the shared video debug implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Video.VideoDisabledEventArgs> VideoDisabled {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						__CreateIVideoRendererEventListenerImplementor,
						SetVideoDebugListener,
						__h => __h.OnVideoDisabledHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor.__IsEmpty,
						__v => SetVideoDebugListener (null),
						__h => __h.OnVideoDisabledHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnVideoEnabledHandler; removing the last video debug handler clears the
		/// Java-side listener.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Video.VideoEnabledEventArgs> VideoEnabled {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						__CreateIVideoRendererEventListenerImplementor,
						SetVideoDebugListener,
						__h => __h.OnVideoEnabledHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor.__IsEmpty,
						__v => SetVideoDebugListener (null),
						__h => __h.OnVideoEnabledHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnVideoInputFormatChangedHandler on the shared video debug implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Video.VideoInputFormatChangedEventArgs> VideoInputFormatChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						__CreateIVideoRendererEventListenerImplementor,
						SetVideoDebugListener,
						__h => __h.OnVideoInputFormatChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor.__IsEmpty,
						__v => SetVideoDebugListener (null),
						__h => __h.OnVideoInputFormatChangedHandler -= value);
			}
		}

		/// <summary>
		/// Separate from InvokeOnVideoSizeChanged: this one is fed by the video debug listener, and
		/// that one by the VideoListener installed through SetVideoListener.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.Video.VideoSizeChangedEventArgs> VideoSizeChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						__CreateIVideoRendererEventListenerImplementor,
						SetVideoDebugListener,
						__h => __h.OnVideoSizeChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListener, global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor> (
						ref weak_implementor_SetVideoDebugListener,
						global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor.__IsEmpty,
						__v => SetVideoDebugListener (null),
						__h => __h.OnVideoSizeChangedHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the video debug implementor; this player becomes the sender of every video
		/// debug event.
		/// </summary>
		private global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor __CreateIVideoRendererEventListenerImplementor ()
		{
			return new global::Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerImplementor (this);
		}

		static Delegate cb_setVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_;
#pragma warning disable 0169
		static Delegate GetSetVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_Handler ()
		{
			if (cb_setVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_ == null)
				cb_setVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_);
			return cb_setVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_;
		}

		static void n_SetVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed listener as IVideoListener, through IVideoListenerInvoker for
			// Java implementations.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Installs the player's VideoListener. The InvokeOnRenderedFirstFrame and
		/// InvokeOnVideoSizeChanged events also call this, and a direct call replaces whatever they
		/// installed.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoListener", "(Lcom/google/android/exoplayer2/SimpleExoPlayer$VideoListener;)V", "GetSetVideoListener_Lcom_google_android_exoplayer2_SimpleExoPlayer_VideoListener_Handler")]
		public virtual unsafe void SetVideoListener (global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener listener)
		{
			const string __id = "setVideoListener.(Lcom/google/android/exoplayer2/SimpleExoPlayer$VideoListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setVideoSurface_Landroid_view_Surface_;
#pragma warning disable 0169
		static Delegate GetSetVideoSurface_Landroid_view_Surface_Handler ()
		{
			if (cb_setVideoSurface_Landroid_view_Surface_ == null)
				cb_setVideoSurface_Landroid_view_Surface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoSurface_Landroid_view_Surface_);
			return cb_setVideoSurface_Landroid_view_Surface_;
		}

		static void n_SetVideoSurface_Landroid_view_Surface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the Surface handle for the managed override.
			var surface = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoSurface (surface);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to setVideoSurface; a null surface is sent as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoSurface", "(Landroid/view/Surface;)V", "GetSetVideoSurface_Landroid_view_Surface_Handler")]
		public virtual unsafe void SetVideoSurface (global::Android.Views.Surface surface)
		{
			const string __id = "setVideoSurface.(Landroid/view/Surface;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setVideoSurfaceHolder_Landroid_view_SurfaceHolder_;
#pragma warning disable 0169
		static Delegate GetSetVideoSurfaceHolder_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_setVideoSurfaceHolder_Landroid_view_SurfaceHolder_ == null)
				cb_setVideoSurfaceHolder_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoSurfaceHolder_Landroid_view_SurfaceHolder_);
			return cb_setVideoSurfaceHolder_Landroid_view_SurfaceHolder_;
		}

		static void n_SetVideoSurfaceHolder_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceHolder)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the holder handle, wrapping it through an invoker if needed.
			var surfaceHolder = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_surfaceHolder, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoSurfaceHolder (surfaceHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the holder's handle, or a Java null, to setVideoSurfaceHolder.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", "GetSetVideoSurfaceHolder_Landroid_view_SurfaceHolder_Handler")]
		public virtual unsafe void SetVideoSurfaceHolder (global::Android.Views.ISurfaceHolder surfaceHolder)
		{
			const string __id = "setVideoSurfaceHolder.(Landroid/view/SurfaceHolder;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (surfaceHolder == null ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceHolder).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setVideoSurfaceView_Landroid_view_SurfaceView_;
#pragma warning disable 0169
		static Delegate GetSetVideoSurfaceView_Landroid_view_SurfaceView_Handler ()
		{
			if (cb_setVideoSurfaceView_Landroid_view_SurfaceView_ == null)
				cb_setVideoSurfaceView_Landroid_view_SurfaceView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoSurfaceView_Landroid_view_SurfaceView_);
			return cb_setVideoSurfaceView_Landroid_view_SurfaceView_;
		}

		static void n_SetVideoSurfaceView_Landroid_view_SurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceView)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the SurfaceView handle for the managed override.
			var surfaceView = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (native_surfaceView, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoSurfaceView (surfaceView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the view's handle, or a Java null, to setVideoSurfaceView.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoSurfaceView", "(Landroid/view/SurfaceView;)V", "GetSetVideoSurfaceView_Landroid_view_SurfaceView_Handler")]
		public virtual unsafe void SetVideoSurfaceView (global::Android.Views.SurfaceView surfaceView)
		{
			const string __id = "setVideoSurfaceView.(Landroid/view/SurfaceView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (surfaceView == null ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceView).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setVideoTextureView_Landroid_view_TextureView_;
#pragma warning disable 0169
		static Delegate GetSetVideoTextureView_Landroid_view_TextureView_Handler ()
		{
			if (cb_setVideoTextureView_Landroid_view_TextureView_ == null)
				cb_setVideoTextureView_Landroid_view_TextureView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoTextureView_Landroid_view_TextureView_);
			return cb_setVideoTextureView_Landroid_view_TextureView_;
		}

		static void n_SetVideoTextureView_Landroid_view_TextureView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textureView)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the TextureView handle for the managed override.
			var textureView = global::Java.Lang.Object.GetObject<global::Android.Views.TextureView> (native_textureView, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoTextureView (textureView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the view's handle, or a Java null, to setVideoTextureView.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoTextureView", "(Landroid/view/TextureView;)V", "GetSetVideoTextureView_Landroid_view_TextureView_Handler")]
		public virtual unsafe void SetVideoTextureView (global::Android.Views.TextureView textureView)
		{
			const string __id = "setVideoTextureView.(Landroid/view/TextureView;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (textureView == null ? IntPtr.Zero : ((global::Java.Lang.Object) textureView).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls stop ()V on the Java player; unlike Release, it is one of the playback-control
		/// calls and does not dispose anything managed.
		/// </summary>
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			const string __id = "stop.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Weak reference to the IVideoListenerImplementor shared by the two InvokeOn... events
		/// below. It is null until the first handler is added.
		/// </summary>
		WeakReference weak_implementor_SetVideoListener;

		/// <summary>
		/// Uses the non-generic EventHandler because onRenderedFirstFrame carries no data. The
		/// first add creates an IVideoListenerImplementor and installs it with SetVideoListener,
		/// and removing the last handler from either event installs null.
		/// </summary>
		public event EventHandler InvokeOnRenderedFirstFrame {
			add {
				// If the weak target is still alive, it is reused without another SetVideoListener
				// call; the handler is simply appended to InvokeOnRenderedFirstFrameHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener, global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListenerImplementor> (
						ref weak_implementor_SetVideoListener,
						__CreateIVideoListenerImplementor,
						SetVideoListener,
						__h => __h.InvokeOnRenderedFirstFrameHandler += value);
			}
			remove {
				// IVideoListenerImplementor.__IsEmpty checks both handler fields, so removing the
				// last rendered-first-frame handler keeps the listener installed while size-change
				// handlers remain.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener, global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListenerImplementor> (
						ref weak_implementor_SetVideoListener,
						global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListenerImplementor.__IsEmpty,
						__v => SetVideoListener (null),
						__h => __h.InvokeOnRenderedFirstFrameHandler -= value);
			}
		}

		/// <summary>
		/// Raises InvokeOnVideoSizeChangedEventArgs built from the four onVideoSizeChanged values,
		/// using the same shared implementor as InvokeOnRenderedFirstFrame.
		/// </summary>
		public event EventHandler<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.InvokeOnVideoSizeChangedEventArgs> InvokeOnVideoSizeChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener, global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListenerImplementor> (
						ref weak_implementor_SetVideoListener,
						__CreateIVideoListenerImplementor,
						SetVideoListener,
						__h => __h.InvokeOnVideoSizeChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListener, global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListenerImplementor> (
						ref weak_implementor_SetVideoListener,
						global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListenerImplementor.__IsEmpty,
						__v => SetVideoListener (null),
						__h => __h.InvokeOnVideoSizeChangedHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the VideoListener implementor; this player is stored as the sender for both
		/// InvokeOn... events.
		/// </summary>
		private global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListenerImplementor __CreateIVideoListenerImplementor ()
		{
			return new global::Com.Google.Android.Exoplayer2.SimpleExoPlayer.IVideoListenerImplementor (this);
		}
	}
}
