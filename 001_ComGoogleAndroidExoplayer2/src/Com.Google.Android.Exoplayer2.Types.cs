/*
 * Binds core Java player classes and interfaces as managed types. Most are bare peers.
 * PlaybackParameters also has a constructor that creates a new Java object from a speed and a
 * pitch, and two properties that read those Java fields back on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2 {

	[Register ("com/google/android/exoplayer2/Format", DoNotGenerateAcw=true)]
	public partial class Format : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/Format", typeof (Format));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Format (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/google/android/exoplayer2/FormatHolder", DoNotGenerateAcw=true)]
	public partial class FormatHolder : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/FormatHolder", typeof (FormatHolder));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected FormatHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/google/android/exoplayer2/PlaybackParameters", DoNotGenerateAcw=true)]
	public partial class PlaybackParameters : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/PlaybackParameters", typeof (PlaybackParameters));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected PlaybackParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI signature for two floats and no return value; the runtime matches this constructor
		/// to the Java one through it.
		/// </summary>
		[Register (".ctor", "(FF)V", "")]
		public unsafe PlaybackParameters (float speed, float pitch) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(FF)V";

			// A handle that is already set means this peer was bound to an existing Java object
			// while being built, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both floats are packed on the stack in parameter order; swapping them would pass the
			// pitch as the speed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (speed);
			__args [1] = new JniArgumentValue (pitch);
			// The managed runtime type is passed so that a managed subclass gets an instance of
			// its own Java class rather than of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The peer takes ownership of the new local reference before the Java constructor runs
			// on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register ("pitch")]
		public float Pitch {
			// Reads the Java field pitch of JNI type F (float) on every access; nothing is cached
			// on the managed side.
			get { return _members.InstanceFields.GetSingleValue ("pitch.F", this); }
		}

		[Register ("speed")]
		public float Speed {
			// Read from the Java field on every access, the same way as Pitch.
			get { return _members.InstanceFields.GetSingleValue ("speed.F", this); }
		}
	}

	[Register ("com/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage", DoNotGenerateAcw=true)]
	public partial class ExoPlayerExoPlayerMessage : global::Java.Lang.Object {
		/// <summary>
		/// Registered under the $ name of a Java nested class, which is why the managed name joins
		/// both class names.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage", typeof (ExoPlayerExoPlayerMessage));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected ExoPlayerExoPlayerMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/google/android/exoplayer2/ExoPlayer$EventListener", DoNotGenerateAcw=true)]
	public partial interface IExoPlayerEventListener : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/LoadControl", DoNotGenerateAcw=true)]
	public partial interface ILoadControl : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/Renderer", DoNotGenerateAcw=true)]
	public partial interface IRenderer : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/RenderersFactory", DoNotGenerateAcw=true)]
	public partial interface IRenderersFactory : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/RendererCapabilities", DoNotGenerateAcw=true)]
	public partial interface IRendererCapabilities : IJavaObject {
	}

}
