/*
 * Holds the Format given to its constructor for an input format change event.
 */
using System;
using Com.Google.Android.Exoplayer2;

namespace Com.Google.Android.Exoplayer2.Video
{
	public class VideoInputFormatChangedEventArgs : EventArgs
	{
		public VideoInputFormatChangedEventArgs (Format format)
		{
			this.format = format;
		}

		Format format;
	}
}
