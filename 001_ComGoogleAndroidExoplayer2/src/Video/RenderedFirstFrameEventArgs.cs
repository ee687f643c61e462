/*
 * Holds the Surface passed to its constructor for a first-rendered-frame event.
 */
using System;
using Android.Views;

namespace Com.Google.Android.Exoplayer2.Video
{
	public class RenderedFirstFrameEventArgs : EventArgs
	{
		public RenderedFirstFrameEventArgs (Surface surface)
		{
			this.surface = surface;
		}

		Surface surface;
	}
}
