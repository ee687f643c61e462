/*
 * Wraps a Java load-control object so managed code can create one and call its methods through
 * JNI. Each constructor packs its arguments into a stack buffer and starts a Java instance under a
 * JNI constructor signature. It then binds the returned reference to this wrapper and finishes
 * construction with the same signature and arguments. Every method and the Allocator property look
 * up a Java member in the shared static _members table by a "name.signature" key and invoke it on
 * this object's handle. Arguments are converted into JniArgumentValue slots, and object results
 * are wrapped back into managed peers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/DefaultLoadControl", DoNotGenerateAcw=true)]
	public sealed class DefaultLoadControl : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.ILoadControl {

		/// <summary>
		/// Gives the JNI class handle of the wrapped Java class, read from the shared member table
		/// rather than looked up again.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.InstanceMethods.StartCreateInstance(String, Type, JniArgumentValue*)' which has 'RequiresUnreferencedCodeAttribute'. Managed (.NET) callers should use the 'New[A-Z]\\w+' constructors. Java.Interop-based constructors may be trimmed if not referenced.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base object this class's member table, so member lookups resolve against this
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref, as the base object's threshold class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered in _members for this Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer decides how the given
		/// reference is owned after wrapping.
		/// </summary>
		internal DefaultLoadControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every instance: all constructors, methods and properties find their Java
		/// members through this table, keyed by the Java class name given here.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/android/exoplayer2/DefaultLoadControl", typeof (DefaultLoadControl));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/constructor[@name='DefaultLoadControl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultLoadControl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a Java object, return at once so a second Java
			// instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The "()V" signature selects the Java constructor with no parameters; GetType
				// passes the runtime type so the right peer class is used.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new reference to this wrapper with TransferLocalRef, so the wrapper
				// takes ownership of that local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must run after SetHandle, because finishing creation works on this wrapper's
				// bound handle with the same signature as the start call.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/constructor[@name='DefaultLoadControl' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DefaultAllocator']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;)V", "")]
		public unsafe DefaultLoadControl (global::Com.Google.Android.Exoplayer2.Upstream.DefaultAllocator allocator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: skip creation when a handle is already
			// bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null allocator is sent as IntPtr.Zero, which JNI receives as Java null;
				// otherwise the allocator's own handle is passed.
				__args [0] = new JniArgumentValue ((allocator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) allocator).Handle);
				// The signature's single object parameter must match the one filled slot, or the
				// Java constructor lookup fails.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/constructor[@name='DefaultLoadControl' and count(parameter)=5 and parameter[1][@type='com.google.android.exoplayer2.upstream.DefaultAllocator'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIJJ)V", "")]
		public unsafe DefaultLoadControl (global::Com.Google.Android.Exoplayer2.Upstream.DefaultAllocator allocator, int minBufferMs, int maxBufferMs, long bufferForPlaybackMs, long bufferForPlaybackAfterRebufferMs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five slots, filled in the order of the signature "(L...;IIJJ)V": the allocator,
				// then two int values, then two long values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((allocator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) allocator).Handle);
				__args [1] = new JniArgumentValue (minBufferMs);
				__args [2] = new JniArgumentValue (maxBufferMs);
				__args [3] = new JniArgumentValue (bufferForPlaybackMs);
				__args [4] = new JniArgumentValue (bufferForPlaybackAfterRebufferMs);
				// Starts the five-argument Java constructor; the signature string must stay
				// identical to the one in FinishCreateInstance below.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIJJ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIJJ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/constructor[@name='DefaultLoadControl' and count(parameter)=6 and parameter[1][@type='com.google.android.exoplayer2.upstream.DefaultAllocator'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='com.google.android.exoplayer2.util.PriorityTaskManager']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIJJLcom/google/android/exoplayer2/util/PriorityTaskManager;)V", "")]
		public unsafe DefaultLoadControl (global::Com.Google.Android.Exoplayer2.Upstream.DefaultAllocator allocator, int minBufferMs, int maxBufferMs, long bufferForPlaybackMs, long bufferForPlaybackAfterRebufferMs, global::Com.Google.Android.Exoplayer2.Util.PriorityTaskManager priorityTaskManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Six slots, ordered like the five-argument constructor plus a trailing object
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((allocator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) allocator).Handle);
				__args [1] = new JniArgumentValue (minBufferMs);
				__args [2] = new JniArgumentValue (maxBufferMs);
				__args [3] = new JniArgumentValue (bufferForPlaybackMs);
				__args [4] = new JniArgumentValue (bufferForPlaybackAfterRebufferMs);
				// A null priorityTaskManager is sent as Java null, like the allocator in slot 0.
				__args [5] = new JniArgumentValue ((priorityTaskManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priorityTaskManager).Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIJJLcom/google/android/exoplayer2/util/PriorityTaskManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIJJLcom/google/android/exoplayer2/util/PriorityTaskManager;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='getAllocator' and count(parameter)=0]"
		public unsafe global::Com.Google.Android.Exoplayer2.Upstream.IAllocator Allocator {
			// Registers this getter as the managed side of the Java getAllocator method with the
			// signature shown.
			[Register ("getAllocator", "()Lcom/google/android/exoplayer2/upstream/Allocator;", "GetGetAllocatorHandler")]
			get {
				const string __id = "getAllocator.()Lcom/google/android/exoplayer2/upstream/Allocator;";
				// Calls the Java getter on this object with no arguments and gets back a local
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned reference as an IAllocator and takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IAllocator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='onPrepared' and count(parameter)=0]"
		[Register ("onPrepared", "()V", "")]
		public unsafe void OnPrepared ()
		{
			const string __id = "onPrepared.()V";
			// Calls the Java method with no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='onReleased' and count(parameter)=0]"
		[Register ("onReleased", "()V", "")]
		public unsafe void OnReleased ()
		{
			const string __id = "onReleased.()V";
			// Calls the Java method with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='onStopped' and count(parameter)=0]"
		[Register ("onStopped", "()V", "")]
		public unsafe void OnStopped ()
		{
			const string __id = "onStopped.()V";
			// Calls the Java method with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='onTracksSelected' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Renderer[]'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray'] and parameter[3][@type='com.google.android.exoplayer2.trackselection.TrackSelectionArray']]"
		[Register ("onTracksSelected", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)V", "")]
		public unsafe void OnTracksSelected (global::Com.Google.Android.Exoplayer2.IRenderer[] renderers, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray trackGroups, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray trackSelections)
		{
			const string __id = "onTracksSelected.([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)V";
			// Builds a Java array from the managed renderers array before the call, because JNI
			// needs a Java array reference.
			IntPtr native_renderers = JNIEnv.NewArray (renderers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_renderers);
				// Null track groups or selections are passed as Java null; otherwise each object's
				// handle is used.
				__args [1] = new JniArgumentValue ((trackGroups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackGroups).Handle);
				__args [2] = new JniArgumentValue ((trackSelections == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackSelections).Handle);
				// Slot order must match the signature: renderer array, track groups, track
				// selections.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only when a managed array was given, copy the Java array's elements back so
				// changes Java made to it reach the caller, then free the local array reference.
				if (renderers != null) {
					JNIEnv.CopyArray (native_renderers, renderers);
					JNIEnv.DeleteLocalRef (native_renderers);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='shouldContinueLoading' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("shouldContinueLoading", "(J)Z", "")]
		public unsafe bool ShouldContinueLoading (long bufferedDurationUs)
		{
			const string __id = "shouldContinueLoading.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long argument fills the single J slot of the "(J)Z" signature.
			__args [0] = new JniArgumentValue (bufferedDurationUs);
			// The Java boolean result is returned directly as a managed bool.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='shouldStartPlayback' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("shouldStartPlayback", "(JZ)Z", "")]
		public unsafe bool ShouldStartPlayback (long bufferedDurationUs, bool rebuffering)
		{
			const string __id = "shouldStartPlayback.(JZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (bufferedDurationUs);
			// The bool fills the Z slot after the long, in the order of the "(JZ)Z" signature.
			__args [1] = new JniArgumentValue (rebuffering);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

	}
}
