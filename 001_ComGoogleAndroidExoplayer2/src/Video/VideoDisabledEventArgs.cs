/*
 * Holds the DecoderCounters given to its constructor for a video disabled event.
 */
using System;
using Com.Google.Android.Exoplayer2.Decoder;

namespace Com.Google.Android.Exoplayer2.Video
{
	public class VideoDisabledEventArgs : EventArgs
	{
		public VideoDisabledEventArgs (DecoderCounters counters)
		{
			this.counters = counters;
		}

		DecoderCounters counters;
	}
}
