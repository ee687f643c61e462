/*
 * Declares the managed callbacks for video renderer events, one for each Java listener method. The
 * invoker forwards each call to Java, and calls coming from Java reach an implementation through
 * the invoker's native callbacks.
 */
using Com.Google.Android.Exoplayer2.Decoder;
using Android.Views;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;

namespace Com.Google.Android.Exoplayer2.Video
{
	partial interface IVideoRendererEventListener
	{
		void OnDroppedFrames(int count, long elapsedMs);
		void OnRenderedFirstFrame(Surface surface);
		void OnVideoDecoderInitialized(string decoderName, long initializedTimestampMs, long initializationDurationMs);
		void OnVideoDisabled(DecoderCounters counters);
		void OnVideoEnabled(DecoderCounters counters);
		void OnVideoInputFormatChanged(Format format);
		void OnVideoSizeChanged(int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio);
	}
}
