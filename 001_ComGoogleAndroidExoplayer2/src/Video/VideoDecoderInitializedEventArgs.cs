/*
 * Stores the three values passed to its constructor for a video decoder initialized event: the
 * decoder name and two long timings.
 */
using System;

namespace Com.Google.Android.Exoplayer2.Video
{
	public class VideoDecoderInitializedEventArgs : EventArgs
	{
		public VideoDecoderInitializedEventArgs (string decoderName, long initializedTimestampMs, long initializationDurationMs)
		{
			this.decoderName = decoderName;
			this.initializedTimestampMs = initializedTimestampMs;
			this.initializationDurationMs = initializationDurationMs;
		}

		string decoderName;
		long initializedTimestampMs;
		long initializationDurationMs;
	}
}
