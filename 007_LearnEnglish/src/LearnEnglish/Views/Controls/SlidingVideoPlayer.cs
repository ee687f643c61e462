using LearnEnglish.Client;
using Uno.Extensions;
using System;
using System.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LearnEnglish.Views.Controls
{
	/// <summary>
	/// Plays only the AvailableSegments of the video. The Real* properties measure position,
	/// progress and duration against the segments' combined length, not the whole video.
	/// </summary>
	public class SlidingVideoPlayer : VideoPlayer
	{
		private const string FadedOutVisualStateName = "FadedOut";

		private const string FadedInVisualStateName = "FadedIn";

		private const string StartFadedOutVisualStateName = "StartFadedOut";

		private const int FadoutDurationInMilliseconds = 1000;

		private bool _canFadeIn;

		private bool _isSeek;

		public SlidingVideoPlayer()
		{
			DefaultStyleKey = typeof(SlidingVideoPlayer);
		}

		protected override void OnDataContextChanged()
		{
			base.OnDataContextChanged();

			RealDuration = TimeSpan.Zero;
			RealCurrentPosition = TimeSpan.Zero;
			RealProgress = 0;

			VisualStateManager.GoToState(this, FadedInVisualStateName, false);
		}

		public bool DebugOverlayVisibility
		{
			get => (bool) GetValue(DebugOverlayVisibilityProperty);
			set => SetValue(DebugOverlayVisibilityProperty, value);
		}

		public static readonly DependencyProperty DebugOverlayVisibilityProperty =
			DependencyProperty.Register("DebugOverlayVisibility", typeof(bool), typeof(SlidingVideoPlayer), new PropertyMetadata(false));

		public VideoSegmentData[] AvailableSegments
		{
			get => GetValue(AvailableSegmentsProperty) as VideoSegmentData[];
			set => SetValue(AvailableSegmentsProperty, value);
		}

		public static readonly DependencyProperty AvailableSegmentsProperty =
			DependencyProperty.Register("AvailableSegments", typeof(VideoSegmentData[]), typeof(SlidingVideoPlayer), new PropertyMetadata(new VideoSegmentData[0], OnAvailableSegmentsChanged));

		private static void OnAvailableSegmentsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			sender.Maybe<SlidingVideoPlayer>(videoPlayer => videoPlayer.UpdateAvailableSegments());
		}

		private void UpdateAvailableSegments(bool seekToPosition = false)
		{
			if (VisibleSegments != null && VisibleSegments.Any())
			{
				// Combined segment length in ms. For segments 1000–4000 and 10000–12000 it is 3000
				// + 2000 = 5000 ms.
				RealDuration = TimeSpan.FromMilliseconds((VisibleSegments).Sum(w => w.End - w.Start));
				if (VisibleSegments[0].Start != 0)
				{
					// The video starts faded out, hiding the part before the first segment.
					// _canFadeIn lets the first progress update inside a segment fade it back in.
					VisualStateManager.GoToState(this, StartFadedOutVisualStateName, false);
					_canFadeIn = true;

					if (seekToPosition)
					{
						Seek(TimeSpan.FromMilliseconds(VisibleSegments[0].Start));
					}
				}
			}
		}

		/// <summary>
		/// Sorted by Start, and rebuilt as a new array on every access. The window lookups rely on
		/// this order.
		/// </summary>
		public VideoSegmentData[] VisibleSegments => AvailableSegments?.OrderBy(segment => segment.Start).ToArray();

		public TimeSpan RealDuration
		{
			get => (TimeSpan) GetValue(RealDurationProperty);
			set => SetValue(RealDurationProperty, value);
		}

		public static readonly DependencyProperty RealDurationProperty =
			DependencyProperty.Register("RealDuration", typeof(TimeSpan), typeof(SlidingVideoPlayer), new PropertyMetadata(TimeSpan.Zero));

		public TimeSpan RealCurrentPosition
		{
			get => (TimeSpan) GetValue(RealCurrentPositionProperty);
			set => SetValue(RealCurrentPositionProperty, value);
		}

		public static readonly DependencyProperty RealCurrentPositionProperty =
			DependencyProperty.Register("RealCurrentPosition", typeof(TimeSpan), typeof(SlidingVideoPlayer), new PropertyMetadata(TimeSpan.Zero));

		public double RealProgress
		{
			get => (double) GetValue(RealProgressProperty);
			set => SetValue(RealProgressProperty, value);
		}

		public static readonly DependencyProperty RealProgressProperty =
			DependencyProperty.Register("RealProgress", typeof(double), typeof(SlidingVideoPlayer), new PropertyMetadata(0d));

		#region Player methods

		protected override void SkipForward()
		{
			if (!VisibleSegments.Any())
			{
				base.SkipForward();
				return;
			}

			var currentWindow = GetCurrentWindow();
			var nextWindow = GetNextWindow(currentWindow);

			var position = CalculateSkipForwardPosition(CurrentPosition.TotalMilliseconds, currentWindow, nextWindow);
			Seek(TimeSpan.FromMilliseconds(position));
		}

		protected override void SkipBackward()
		{
			if (!VisibleSegments.Any())
			{
				base.SkipBackward();
				return;
			}

			var currentWindow = GetCurrentWindow();
			var previousWindow = GetPreviousWindow();

			var position = CalculateSkiBackwardPosition(CurrentPosition.TotalMilliseconds, currentWindow, previousWindow);
			Seek(TimeSpan.FromMilliseconds(position));
		}

		protected override void OnProgressChanged()
		{
			base.OnProgressChanged();

			if (AvailableSegments.Safe().Any())
			{
				TrySlideToNextSegment();
			}
			else
			{
				// With no segments, the Real* values mirror the plain player values.
				RealCurrentPosition = CurrentPosition;
				RealProgress = Progress;
				RealDuration = Duration;
			}
		}

		public override void Seek(TimeSpan position)
		{
			base.Seek(position);

			// Makes the next progress update inside a segment fade the picture back in.
			_isSeek = true;
			// While paused there is no progress update, so the position and progress are refreshed
			// here directly.
			if (!IsPlaying && VisibleSegments != null && VisibleSegments.Any())
			{
				IsUpdatingPositionFromCallBack = true;

				CurrentPosition = position;

				var previousWindow = GetPreviousWindow();
				var currentWindow = GetCurrentWindow();
				var nextWindow = GetNextWindow(currentWindow);

				UpdateProgress(currentWindow, nextWindow);

				Progress = RealProgress;

				IsUpdatingPositionFromCallBack = false;
			}
		}

		public override void Seek(double progress)
		{

			if (AvailableSegments.Safe().Any())
			{
				var currentPosition = (double) RealDuration.TotalMilliseconds * progress;
				double duration = 0;

				foreach (var segment in VisibleSegments)
				{
					duration += segment.Duration;
					if (currentPosition <= duration)
					{
						// Maps an offset in the combined length back to video time. With Duration
						// equal to End − Start, progress 0.8 gives 4000. The second segment brings
						// the cumulative total to 5000, so the seek goes to 12000 − 5000 + 4000 =
						// 11000.
						var seekPosition = segment.End - duration + currentPosition;
						if (!double.IsNaN(seekPosition) && seekPosition >= 0)
						{
							Seek(TimeSpan.FromMilliseconds(seekPosition));
							break;
						}
					}
				}
			}
			else
			{
				base.Seek(progress);
			}
		}

		public override void Play()
		{
			VisualStateManager.GoToState(this, FadedInVisualStateName, false);
			base.Play();

			// Runs after base.Play, so IsPlaying is presumably set and Seek skips its manual
			// update.
			UpdateAvailableSegments(true);
		}

		public override void Stop()
		{
			base.Stop();

			RealCurrentPosition = TimeSpan.Zero;
			RealProgress = 0;
		}

		#endregion
		
		#region Helpers

		private double CalculateSkipForwardPosition(double currentPosition, VideoSegmentData currentSegment, VideoSegmentData nextSegment)
		{
			double position = 0;

			if (currentSegment == null)
			{
				if (nextSegment != null)
				{
					return nextSegment.Start;
				}
			}
			else if (currentSegment.End - currentPosition >= MillisecondsToSkip)
			{
				position = currentPosition + MillisecondsToSkip;
			}
			else if (nextSegment != null)
			{
				// Carries the rest of the skip into the next segment. With a 2000 ms skip from
				// 3000 in 1000–4000, 1000 remains and the seek goes to 10000 + 1000 = 11000.
				position = nextSegment.Start + MillisecondsToSkip - (currentSegment.End - currentPosition);
			}
			else
			{
				// End − 1 stays inside the last segment, because GetCurrentWindow treats End as
				// inclusive.
				position = currentSegment.End - 1;
			}

			return position;
		}
		
		private double CalculateSkiBackwardPosition(double currentPosition, VideoSegmentData currentSegment, VideoSegmentData previousSegment)
		{
			double position = 0;

			if (currentSegment == null)
			{
				if (previousSegment != null)
				{
					return previousSegment.End;
				}
			}
			else
			{
				var currentPositionMinusSegmentStart = currentPosition - currentSegment.Start;

				if (currentPositionMinusSegmentStart >= MillisecondsToSkip)
				{
					position = currentPosition - MillisecondsToSkip;
				}
				else if (previousSegment != null)
				{
					// Carries the rest of the skip back from the previous segment's End.
					position = previousSegment.End - (MillisecondsToSkip - currentPositionMinusSegmentStart);
				}
				else
				{
					position = currentSegment.Start;
				}
			}

			return position;
		}

		private VideoSegmentData GetCurrentWindow()
		{
			// Bounds are inclusive. Where segments touch, the later one in Start order wins.
			return VisibleSegments.LastOrDefault(w => w.Start <= CurrentPosition.TotalMilliseconds && w.End >= CurrentPosition.TotalMilliseconds);
		}

		private VideoSegmentData GetNextWindow(VideoSegmentData currentWindow)
		{
			return VisibleSegments
				.FirstOrDefault(w => w.Start >= (currentWindow?.End ?? CurrentPosition.TotalMilliseconds));
		}

		private VideoSegmentData GetPreviousWindow()
		{
			return VisibleSegments.LastOrDefault(w => w.End <= CurrentPosition.TotalMilliseconds);
		}

		private void TrySlideToNextSegment()
		{
			var currentPosition = CurrentPosition.TotalMilliseconds;

			var previousSegment = GetPreviousWindow();
			var currentSegment = GetCurrentWindow();
			var nextSegment = GetNextWindow(currentSegment);
			
			UpdateProgress(currentSegment, nextSegment);
			
			if (currentSegment != null)
			{
				// The fade-in checks run before the fade-out check and return early, so one update
				// never does both.
				if (_canFadeIn && currentPosition > currentSegment.Start)
				{
					VisualStateManager.GoToState(this, FadedInVisualStateName, false);
					_canFadeIn = false;

					return;
				}

				if (_isSeek && currentPosition > currentSegment.Start)
				{
					VisualStateManager.GoToState(this, FadedInVisualStateName, false);
					_isSeek = false;

					return;
				}

				// Starts fading out within the last 1000 ms of the segment.
				if (currentSegment.End - currentPosition <= FadoutDurationInMilliseconds)
				{
					VisualStateManager.GoToState(this, FadedOutVisualStateName, false);
				}
			}
			else if (previousSegment != null && previousSegment.End - currentPosition <= 0 && !_canFadeIn)
			{
				if (nextSegment != null)
				{
					Seek(TimeSpan.FromMilliseconds(Math.Max(nextSegment.Start - 500, previousSegment.End + 1)));
				}
				else
				{
					Stop();
					OnMediaItemFinished(this, null);
				}
				
				// Keeps this branch from firing again until playback is back inside a segment and
				// has faded in.
				_canFadeIn = true;
			}
		}

		private void UpdateProgress(VideoSegmentData currentSegment, VideoSegmentData nextSegment)
		{
			if (currentSegment != null || nextSegment != null)
			{
				// Adds up the segments that end before the current or next one, plus the offset
				// into the current one. At 11000 with the segments above this is 3000 + 1000 =
				// 4000, so RealProgress is 4000 / 5000 = 0.8.
				var relativePosition = VisibleSegments.Where(w => w.End <= (currentSegment?.Start ?? nextSegment?.Start)).Sum(w => w.End - w.Start);

				if (currentSegment != null)
				{
					relativePosition += (int) CurrentPosition.TotalMilliseconds - currentSegment.Start;
				}

				RealCurrentPosition = TimeSpan.FromMilliseconds(relativePosition);
				RealProgress = RealCurrentPosition.TotalSeconds / RealDuration.TotalSeconds;
			}
		}

		#endregion
	}
}
