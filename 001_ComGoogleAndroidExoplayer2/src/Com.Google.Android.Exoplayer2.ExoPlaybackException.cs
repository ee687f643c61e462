/*
 * Wraps a Java exception type so managed code can read its two int fields, get its typed cause
 * exceptions and build new instances from a cause. The rendererIndex and type properties read and
 * write the Java fields through JNI on every access, so they always show the Java object's current
 * values. The three cause getters call Java methods on this object and wrap whatever exception
 * they return. The two static factories call Java static methods and wrap the new exception they
 * return. The only constructor here wraps an existing Java object, so managed callers get new
 * instances through the factories.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlaybackException']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlaybackException", DoNotGenerateAcw=true)]
	public sealed class ExoPlaybackException : global::Java.Lang.Exception {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlaybackException']/field[@name='rendererIndex']"
		[Register ("rendererIndex")]
		public int RendererIndex {
			// Reads the Java int field rendererIndex through its "name.I" key on every call, with
			// no value kept on the managed side.
			get {
				return _members.InstanceFields.GetInt32Value ("rendererIndex.I", this);
			}
			set {
				// Writes straight into the Java object's field, so Java code sees the change at
				// once.
				_members.InstanceFields.SetValue ("rendererIndex.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlaybackException']/field[@name='type']"
		[Register ("type")]
		public int Type {
			get {
				// Reads the Java int field type on every call.
				return _members.InstanceFields.GetInt32Value ("type.I", this);
			}
			set {
				// Writes the new value straight into the Java field type.
				_members.InstanceFields.SetValue ("type.I", this, value);
			}
		}

		/// <summary>
		/// Gives the JNI class handle of this exception class from the shared member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute'. Managed (.NET) callers should use the 'New[A-Z]\\w+' constructors. Java.Interop-based constructors may be trimmed if not referenced.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base object this class's member table, so member and field lookups resolve
		/// against this Java class.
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

		protected override global::System.Type ThresholdType {
			// Returns the managed type registered in _members for this Java class.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute'. Managed (.NET) callers should use the 'New[A-Z]\\w+' constructors. Java.Interop-based constructors may be trimmed if not referenced.")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception object; transfer decides how the given reference is
		/// owned.
		/// </summary>
		internal ExoPlaybackException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared table through which all fields, methods and factories here find their Java
		/// members, keyed by the Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/android/exoplayer2/ExoPlaybackException", typeof (ExoPlaybackException));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlaybackException']/method[@name='getRendererException' and count(parameter)=0]"
		public unsafe global::Java.Lang.Exception RendererException {
			[Register ("getRendererException", "()Ljava/lang/Exception;", "GetGetRendererExceptionHandler")]
			get {
				const string __id = "getRendererException.()Ljava/lang/Exception;";
				// Calls the Java getter on this exception with no arguments and gets back a local
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned reference as a managed Java.Lang.Exception and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlaybackException']/method[@name='getSourceException' and count(parameter)=0]"
		public unsafe global::Java.IO.IOException SourceException {
			[Register ("getSourceException", "()Ljava/io/IOException;", "GetGetSourceExceptionHandler")]
			get {
				const string __id = "getSourceException.()Ljava/io/IOException;";
				// Calls the Java getter with no arguments and wraps the result as an IOException.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlaybackException']/method[@name='getUnexpectedException' and count(parameter)=0]"
		public unsafe global::Java.Lang.RuntimeException UnexpectedException {
			[Register ("getUnexpectedException", "()Ljava/lang/RuntimeException;", "GetGetUnexpectedExceptionHandler")]
			get {
				const string __id = "getUnexpectedException.()Ljava/lang/RuntimeException;";
				// Calls the Java getter with no arguments and wraps the result as a
				// RuntimeException.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.RuntimeException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlaybackException']/method[@name='createForRenderer' and count(parameter)=2 and parameter[1][@type='java.lang.Exception'] and parameter[2][@type='int']]"
		[Register ("createForRenderer", "(Ljava/lang/Exception;I)Lcom/google/android/exoplayer2/ExoPlaybackException;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.ExoPlaybackException CreateForRenderer (global::Java.Lang.Exception cause, int rendererIndex)
		{
			const string __id = "createForRenderer.(Ljava/lang/Exception;I)Lcom/google/android/exoplayer2/ExoPlaybackException;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The cause is cast to Throwable to read its handle; a null cause is passed as Java
			// null.
			__args [0] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
			__args [1] = new JniArgumentValue (rendererIndex);
			// Static call on the class itself, so no instance is passed, only the two argument
			// slots in signature order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned Java exception and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.ExoPlaybackException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlaybackException']/method[@name='createForSource' and count(parameter)=1 and parameter[1][@type='java.io.IOException']]"
		[Register ("createForSource", "(Ljava/io/IOException;)Lcom/google/android/exoplayer2/ExoPlaybackException;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.ExoPlaybackException CreateForSource (global::Java.IO.IOException cause)
		{
			const string __id = "createForSource.(Ljava/io/IOException;)Lcom/google/android/exoplayer2/ExoPlaybackException;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null cause is passed as Java null; otherwise its handle fills the single object
			// slot.
			__args [0] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the exception returned by the static Java call and takes ownership of its
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.ExoPlaybackException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
