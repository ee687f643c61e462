// Stand-in for the MediaManager media player plugin (CrossMediaManager.Current): no sound. Play moves to Playing,
// position advances with the clock while playing and stops at the duration (when known), Pause/Stop/SeekTo change the
// state and position and raise the plugin's events. A local file that isn't there fails, as nothing can be played.
using System;
using System.Diagnostics;
using System.Threading;
using MediaManager.Media;
using MediaManager.Playback;
using MediaManager.Video;

namespace MediaManager.Playback
{
	public enum MediaPlayerState { Stopped = 0, Loading = 1, Buffering = 2, Playing = 3, Paused = 4, Failed = 5 }

	public enum RepeatMode { Off = 0, One = 1, All = 2 }

	public class StateChangedEventArgs : EventArgs
	{
		public StateChangedEventArgs(MediaPlayerState state) { State = state; }
		public MediaPlayerState State { get; }
	}

	public class PositionChangedEventArgs : EventArgs
	{
		public PositionChangedEventArgs(TimeSpan position) { Position = position; }
		public TimeSpan Position { get; }
	}
}

namespace MediaManager.Media
{
	public enum MediaLocation { Unknown = 0, Remote = 1, FileSystem = 2, Embedded = 3 }

	public enum MediaType { Default = 0, Audio = 1, Video = 2, Hls = 3, Dash = 4, SmoothStreaming = 5 }

	public class MediaItem
	{
		public MediaItem() { }
		public MediaItem(string mediaUri) { MediaUri = mediaUri; }
		public string MediaUri { get; set; }
		public MediaLocation MediaLocation { get; set; }
		public MediaType MediaType { get; set; }
		public TimeSpan Duration { get; set; }
	}

	public class MediaItemEventArgs : EventArgs
	{
		public MediaItemEventArgs(MediaItem mediaItem) { MediaItem = mediaItem; }
		public MediaItem MediaItem { get; }
	}

	public class MediaItemFailedEventArgs : MediaItemEventArgs
	{
		public MediaItemFailedEventArgs(MediaItem mediaItem, Exception exception, string message) : base(mediaItem)
		{
			Exception = exception;
			Message = message;
		}
		public Exception Exception { get; }
		public string Message { get; }
	}
}

namespace MediaManager.Video
{
	public interface IVideoView
	{
		bool ShowControls { get; set; }
	}
}

namespace MediaManager.Platforms.Android.Video
{
	/// <summary>The surface a video would be shown on.</summary>
	public class VideoView : global::Windows.UI.Xaml.FrameworkElement, IVideoView
	{
		public VideoView(global::Android.Content.Context context) { }
		public bool ShowControls { get; set; }
	}
}

namespace MediaManager
{
	public interface IMediaPlayer
	{
		IVideoView VideoView { get; set; }
	}

	public interface IVolumeManager
	{
		int CurrentVolume { get; set; }
		int MaxVolume { get; }
	}

	public interface IMediaManager
	{
		MediaPlayerState State { get; }
		TimeSpan Position { get; }
		TimeSpan Duration { get; }
		RepeatMode RepeatMode { get; set; }
		IMediaPlayer MediaPlayer { get; }
		IVolumeManager VolumeManager { get; }
		bool IsInitialized { get; }
		void Init();
		void Init(object context);
		MediaItem Play();
		MediaItem Play(string uri);
		MediaItem Play(MediaItem mediaItem);
		void Pause();
		void Stop();
		void SeekTo(TimeSpan position);
		event EventHandler<StateChangedEventArgs> StateChanged;
		event EventHandler<PositionChangedEventArgs> PositionChanged;
		event EventHandler<MediaItemFailedEventArgs> MediaItemFailed;
		event EventHandler<MediaItemEventArgs> MediaItemFinished;
	}

	public static partial class CrossMediaManager
	{
		public static IMediaManager Current { get; } = new SilentMediaManager();
	}

	public static class MediaManagerExtensions
	{
		public static bool IsStopped(this IMediaManager manager) => manager.State == MediaPlayerState.Stopped || manager.State == MediaPlayerState.Failed;
		public static bool IsPlaying(this IMediaManager manager) => manager.State == MediaPlayerState.Playing;
	}

	/// <summary>A player that keeps time without sound.</summary>
	internal sealed class SilentMediaManager : IMediaManager, IMediaPlayer, IVolumeManager
	{
		private static readonly TimeSpan _tick = TimeSpan.FromMilliseconds(250);
		private readonly object _gate = new object();
		private readonly Stopwatch _clock = new Stopwatch();
		private readonly Timer _timer;
		private TimeSpan _offset;
		private MediaItem _item;
		private MediaPlayerState _state;

		public SilentMediaManager()
		{
			_timer = new Timer(_ => OnTick(), null, Timeout.Infinite, Timeout.Infinite);
		}

		public MediaPlayerState State => _state;
		public RepeatMode RepeatMode { get; set; }
		public IMediaPlayer MediaPlayer => this;
		public IVolumeManager VolumeManager => this;
		public IVideoView VideoView { get; set; }
		public int CurrentVolume { get; set; } = 10;
		/// <summary>
		/// Fixed at 15 in this stub, and CurrentVolume is a plain number that starts at 10 and is
		/// neither clamped nor passed on; on a device the plugin reads and sets the platform's
		/// media volume, whose maximum depends on the device.
		/// </summary>
		public int MaxVolume => 15;
		public bool IsInitialized { get; private set; }

		public TimeSpan Duration => _item?.Duration ?? TimeSpan.Zero;

		public TimeSpan Position
		{
			get
			{
				lock (_gate)
				{
					var position = _offset + _clock.Elapsed;
					return Duration > TimeSpan.Zero && position > Duration ? Duration : position;
				}
			}
		}

		public event EventHandler<StateChangedEventArgs> StateChanged;
		public event EventHandler<PositionChangedEventArgs> PositionChanged;
		public event EventHandler<MediaItemFailedEventArgs> MediaItemFailed;
		public event EventHandler<MediaItemEventArgs> MediaItemFinished;

		public void Init() => IsInitialized = true;

		/// <summary>
		/// The context is ignored in this stub; on Android the plugin uses it to set up playback.
		/// </summary>
		public void Init(object context) => IsInitialized = true;

		public MediaItem Play(string uri) => Play(new MediaItem(uri) { MediaLocation = MediaLocation.Remote });

		public MediaItem Play(MediaItem mediaItem)
		{
			Stop();
			if (string.IsNullOrEmpty(mediaItem?.MediaUri) || !Uri.TryCreate(mediaItem.MediaUri, UriKind.RelativeOrAbsolute, out var uri)
				|| (uri.IsAbsoluteUri && uri.IsFile && !System.IO.File.Exists(uri.LocalPath)))
			{
				SetState(MediaPlayerState.Failed);
				MediaItemFailed?.Invoke(this, new MediaItemFailedEventArgs(mediaItem, new ArgumentException("No media to play"), "No media to play"));
				return mediaItem;
			}
			_item = mediaItem;
			SetState(MediaPlayerState.Loading);
			return Play();
		}

		public MediaItem Play()
		{
			if (_item == null)
			{
				return null;
			}
			lock (_gate)
			{
				if (Duration > TimeSpan.Zero && _offset >= Duration)
				{
					_offset = TimeSpan.Zero;
				}
				_clock.Start();
			}
			_timer.Change(_tick, _tick);
			SetState(MediaPlayerState.Playing);
			return _item;
		}

		public void Pause()
		{
			if (_state != MediaPlayerState.Playing)
			{
				return;
			}
			Hold();
			SetState(MediaPlayerState.Paused);
		}

		public void Stop()
		{
			Hold();
			lock (_gate)
			{
				_offset = TimeSpan.Zero;
			}
			if (_state != MediaPlayerState.Stopped)
			{
				SetState(MediaPlayerState.Stopped);
			}
		}

		public void SeekTo(TimeSpan position)
		{
			lock (_gate)
			{
				_offset = position < TimeSpan.Zero ? TimeSpan.Zero : position;
				if (_clock.IsRunning)
				{
					_clock.Restart();
				}
				else
				{
					_clock.Reset();
				}
			}
			PositionChanged?.Invoke(this, new PositionChangedEventArgs(Position));
		}

		private void Hold()
		{
			_timer.Change(Timeout.Infinite, Timeout.Infinite);
			lock (_gate)
			{
				_offset += _clock.Elapsed;
				_clock.Reset();
			}
		}

		private void OnTick()
		{
			if (_state != MediaPlayerState.Playing)
			{
				return;
			}
			var position = Position;
			PositionChanged?.Invoke(this, new PositionChangedEventArgs(position));
			if (Duration > TimeSpan.Zero && position >= Duration)
			{
				var item = _item;
				if (RepeatMode != RepeatMode.Off)
				{
					SeekTo(TimeSpan.Zero);
					return;
				}
				Hold();
				SetState(MediaPlayerState.Stopped);
				MediaItemFinished?.Invoke(this, new MediaItemEventArgs(item));
			}
		}

		private void SetState(MediaPlayerState state)
		{
			_state = state;
			StateChanged?.Invoke(this, new StateChangedEventArgs(state));
		}
	}
}
