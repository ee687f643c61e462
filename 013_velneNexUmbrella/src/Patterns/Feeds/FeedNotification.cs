using System;
using System.Diagnostics;
using System.Threading;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// A fragment of information about the state of a <see cref="IFeed"/>.
	/// </summary>
	public abstract class FeedNotification
	{
		private static long _nextId;
		private static Stopwatch _stopwatch;
		private static DateTimeOffset _startedDateTime;

		/// <summary>
		/// An internal identifier for this <see cref="FeedNotification"/>.
		/// </summary>
		protected readonly long _id = Interlocked.Increment(ref _nextId);

		/// <summary>
		/// The timestamp of this <see cref="FeedNotification"/>
		/// </summary>
		protected readonly long _timeStamp = GetTimeStamp();

		#region TimeStamp management

		protected static long GetTimeStamp()
		{
			// CompareExchange lets only the thread that installs the stopwatch record the start
			// time and start it.
			if (_stopwatch == null && Interlocked.CompareExchange(ref _stopwatch, new Stopwatch(), null) == null)
			{
				_startedDateTime = DateTimeOffset.Now;
				_stopwatch.Start();
			}
			return _stopwatch.Elapsed.Ticks;
		}

		/// <summary>
		/// Offsets the recorded start time by the timestamp's tick count.
		/// </summary>
		protected static DateTimeOffset GetDateTime(long timeStamp)
			=> _startedDateTime.AddTicks(timeStamp);

		#endregion
	}
}
