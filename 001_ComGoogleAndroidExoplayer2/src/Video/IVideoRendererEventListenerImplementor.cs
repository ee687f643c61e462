/*
 * Binds the Java video renderer listener and an implementor that raises one managed event per Java
 * callback. Each callback method reads its handler field, builds an event-argument object from the
 * Java arguments and calls the handler. __IsEmpty lets the owner see when every handler is gone.
 * Java objects that implement the interface are reached through the invoker type named in the
 * interface's Register attribute.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Google.Android.Exoplayer2.Decoder;

namespace Com.Google.Android.Exoplayer2.Video {

	[Register ("com/google/android/exoplayer2/video/VideoRendererEventListener", "", "Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerInvoker")]
	public partial interface IVideoRendererEventListener : IJavaObject {
	}

	/// <summary>
	/// The single Java listener behind the video debug events of a player; each callback raises the matching handler
	/// with the player as sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/video/VideoRendererEventListenerImplementor")]
	internal sealed partial class IVideoRendererEventListenerImplementor : global::Java.Lang.Object, IVideoRendererEventListener {

		/// <summary>
		/// Fixed after construction and handed to every handler.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java instance of the registered implementor class through its no-argument
		/// constructor, and the peer takes ownership of the local reference.
		/// </summary>
		public IVideoRendererEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/video/VideoRendererEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A public delegate field: handlers are added and removed by assigning it, and a null
		/// value means the callback raises nothing.
		/// </summary>
		public EventHandler<DroppedFramesEventArgs> OnDroppedFramesHandler;
		public void OnDroppedFrames (int count, long elapsedMs)
		{
			// Copied to a local first, so a handler removed on another thread between the check
			// and the call does not cause a call on null.
			var __h = OnDroppedFramesHandler;
			if (__h != null)
				__h (sender, new DroppedFramesEventArgs (count, elapsedMs));
		}

		public EventHandler<RenderedFirstFrameEventArgs> OnRenderedFirstFrameHandler;
		public void OnRenderedFirstFrame (Surface surface)
		{
			var __h = OnRenderedFirstFrameHandler;
			if (__h != null)
				__h (sender, new RenderedFirstFrameEventArgs (surface));
		}

		public EventHandler<VideoDecoderInitializedEventArgs> OnVideoDecoderInitializedHandler;
		public void OnVideoDecoderInitialized (string decoderName, long initializedTimestampMs, long initializationDurationMs)
		{
			var __h = OnVideoDecoderInitializedHandler;
			if (__h != null)
				__h (sender, new VideoDecoderInitializedEventArgs (decoderName, initializedTimestampMs, initializationDurationMs));
		}

		public EventHandler<VideoDisabledEventArgs> OnVideoDisabledHandler;
		/// <summary>
		/// The DecoderCounters peer is passed on as received; no copy is made here.
		/// </summary>
		public void OnVideoDisabled (DecoderCounters counters)
		{
			var __h = OnVideoDisabledHandler;
			if (__h != null)
				__h (sender, new VideoDisabledEventArgs (counters));
		}

		public EventHandler<VideoEnabledEventArgs> OnVideoEnabledHandler;
		public void OnVideoEnabled (DecoderCounters counters)
		{
			var __h = OnVideoEnabledHandler;
			if (__h != null)
				__h (sender, new VideoEnabledEventArgs (counters));
		}

		public EventHandler<VideoInputFormatChangedEventArgs> OnVideoInputFormatChangedHandler;
		public void OnVideoInputFormatChanged (Format format)
		{
			var __h = OnVideoInputFormatChangedHandler;
			if (__h != null)
				__h (sender, new VideoInputFormatChangedEventArgs (format));
		}

		public EventHandler<VideoSizeChangedEventArgs> OnVideoSizeChangedHandler;
		/// <summary>
		/// Arguments are forwarded unchanged; for example width 1920, height 1080, rotation 90 and
		/// ratio 1.0 arrive in the event args just as given.
		/// </summary>
		public void OnVideoSizeChanged (int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio)
		{
			var __h = OnVideoSizeChangedHandler;
			if (__h != null)
				__h (sender, new VideoSizeChangedEventArgs (width, height, unappliedRotationDegrees, pixelWidthHeightRatio));
		}

		/// <summary>
		/// True only when all seven handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (IVideoRendererEventListenerImplementor value)
		{
			return value.OnDroppedFramesHandler == null && value.OnRenderedFirstFrameHandler == null && value.OnVideoDecoderInitializedHandler == null
				&& value.OnVideoDisabledHandler == null && value.OnVideoEnabledHandler == null && value.OnVideoInputFormatChangedHandler == null
				&& value.OnVideoSizeChangedHandler == null;
		}
	}
}
