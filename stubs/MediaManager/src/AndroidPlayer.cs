// Stand-in for the MediaManager plugin's Android side (CrossMediaManager.Android): the ExoPlayer it plays through.
// No sound; the player keeps the playback parameters set on it.
using Com.Google.Android.Exoplayer2;

namespace MediaManager
{
	public static partial class CrossMediaManager
	{
		public static AndroidMediaManager Android { get; } = new AndroidMediaManager();
	}

	public sealed class AndroidMediaManager
	{
		public SimpleExoPlayer Player { get; } = new SilentExoPlayer();
	}

	/// <summary>An ExoPlayer that plays nothing and keeps its playback parameters.</summary>
	internal sealed class SilentExoPlayer : SimpleExoPlayer
	{
		private PlaybackParameters _playbackParameters;

		public SilentExoPlayer() : base(System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) { }

		public override PlaybackParameters PlaybackParameters
		{
			get => _playbackParameters ?? (_playbackParameters = new PlaybackParameters(1f, 1f));
			set => _playbackParameters = value;
		}
	}
}
