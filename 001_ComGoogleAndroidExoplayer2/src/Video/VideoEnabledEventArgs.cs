/*
 * Holds the DecoderCounters given to its constructor for a video enabled event.
 */
using System;
using Com.Google.Android.Exoplayer2.Decoder;

namespace Com.Google.Android.Exoplayer2.Video
{
	public class VideoEnabledEventArgs : EventArgs
	{
		public VideoEnabledEventArgs (DecoderCounters counters)
		{
			this.counters = counters;
		}

		DecoderCounters counters;
	}
}
