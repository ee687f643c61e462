/*
 * Carries a dropped-frame count and elapsed milliseconds given to its constructor.
 */
using System;

namespace Com.Google.Android.Exoplayer2.Video
{
	public class DroppedFramesEventArgs : EventArgs
	{
		public DroppedFramesEventArgs (int count, long elapsedMs)
		{
			this.count = count;
			this.elapsedMs = elapsedMs;
		}

		int count;
		long elapsedMs;
	}
}
