/*
 * Binds the Java audio renderer listener interface and declares six event-argument classes, one
 * per audio event. It also declares an implementor class: a managed object backed by a Java
 * instance of its own registered class, with one handler field per event. The implementor keeps
 * the sender that handlers receive, and __IsEmpty tells when no handler is left on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Audio {

	[Register ("com/google/android/exoplayer2/audio/AudioRendererEventListener", DoNotGenerateAcw=true)]
	public partial interface IAudioRendererEventListener : IJavaObject {
	}

	public partial class AudioDecoderInitializedEventArgs : EventArgs {
	}

	public partial class AudioDisabledEventArgs : EventArgs {
	}

	public partial class AudioEnabledEventArgs : EventArgs {
	}

	public partial class AudioInputFormatChangedEventArgs : EventArgs {
	}

	public partial class AudioSessionIdEventArgs : EventArgs {
	}

	public partial class AudioTrackUnderrunEventArgs : EventArgs {
	}

	/// <summary>
	/// The single Java listener behind the audio debug events of a player; each event adds its handler here.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/audio/AudioRendererEventListenerImplementor")]
	internal sealed partial class IAudioRendererEventListenerImplementor : global::Java.Lang.Object, IAudioRendererEventListener {

		/// <summary>
		/// Passed as the sender of every raised event and set once in the constructor.
		/// </summary>
		object sender;

		public IAudioRendererEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/audio/AudioRendererEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java object is started in the base call and only finished here, and the sender
			// is stored right after, so it is set before the constructor returns.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<AudioDecoderInitializedEventArgs> OnAudioDecoderInitializedHandler;
		public EventHandler<AudioDisabledEventArgs> OnAudioDisabledHandler;
		public EventHandler<AudioEnabledEventArgs> OnAudioEnabledHandler;
		public EventHandler<AudioInputFormatChangedEventArgs> OnAudioInputFormatChangedHandler;
		public EventHandler<AudioSessionIdEventArgs> OnAudioSessionIdHandler;
		public EventHandler<AudioTrackUnderrunEventArgs> OnAudioTrackUnderrunHandler;

		/// <summary>
		/// True only when all six handler fields are null, so the listener has nothing left to
		/// raise.
		/// </summary>
		internal static bool __IsEmpty (IAudioRendererEventListenerImplementor value)
		{
			return value.OnAudioDecoderInitializedHandler == null && value.OnAudioDisabledHandler == null && value.OnAudioEnabledHandler == null
				&& value.OnAudioInputFormatChangedHandler == null && value.OnAudioSessionIdHandler == null && value.OnAudioTrackUnderrunHandler == null;
		}
	}
}
