/*
 * Stores the width, height, unapplied rotation in degrees and pixel width-to-height ratio passed
 * to its constructor for a video size change event.
 */
using System;

namespace Com.Google.Android.Exoplayer2.Video
{
	public class VideoSizeChangedEventArgs : EventArgs
	{
		public VideoSizeChangedEventArgs (int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio)
		{
			this.width = width;
			this.height = height;
			this.unappliedRotationDegrees = unappliedRotationDegrees;
			this.pixelWidthHeightRatio = pixelWidthHeightRatio;
		}

		int width;
		int height;
		int unappliedRotationDegrees;
		float pixelWidthHeightRatio;
	}
}
