/*
 * Times an operation on the injected scheduler's clock and logs the summed duration once, on
 * disposal. Construction opens the first interval. Stop adds the open interval to a running total,
 * and Resume opens another interval and counts it. Dispose closes the last interval, may append a
 * count to the label, then calls LogPerformance.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using Umbrella.Analytics.GoogleAnalytics;

namespace LearnEnglish.Business
{
    /// <summary>
    /// Measures the time spent on an operation, excluding paused periods, and logs it as a performance event when disposed.
    /// </summary>
    public class AnalyticPerformanceEvent : IDisposable
    {
        private IScheduler _scheduler;
        private IGoogleAnalyticsService _service;
        private string _eventName;
        private string _category;
        private string _label;
        private DateTimeOffset _startTime;
        /// <summary>
        /// Only Resume increments this, so the interval opened by the constructor is not counted;
        /// the label gets a suffix only after two or more Resume calls.
        /// </summary>
        private int _count;
        private bool _stopped;
        private bool _disposed;
        private Dictionary<int, string> _dimensions;
        private TimeSpan _totalElapsedTime = TimeSpan.Zero;

        public AnalyticPerformanceEvent(IScheduler scheduler, IGoogleAnalyticsService service, string eventName, string category, string label, Dictionary<int, string> dimensions = null)
        {
            _disposed = false;
            _scheduler = scheduler;
            _service = service;
            _eventName = eventName;
            _category = category;
            _label = label;
            _dimensions = dimensions;
            _startTime = scheduler.Now;
        }

        public void Stop()
        {
            if (_stopped)
            {
                return;
            }

            _stopped = true;
            var now = _scheduler.Now;
            // Because Stop returns early when already stopped, a second Stop, such as the one
            // Dispose makes, adds nothing.
            _totalElapsedTime += now - _startTime;
        }

        public void Resume()
        {
            _stopped = false;
            _count++;
            _startTime = _scheduler.Now;
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            Stop();

            if (_count > 1)
            {
                // Example: label "Load" with _count 3 becomes "Load - 3 events"; a null or empty
                // label with _count 3 becomes "3 events".
                _label = string.IsNullOrEmpty(_label)
                    ? string.Format("{0} events", _count)
                    : string.Format("{0} - {1} events", _label, _count);
            }

            // The cast drops the fractional milliseconds, so 1.9 ms is logged as 1.
            _service.LogPerformance(_eventName, _category, _label, (long)_totalElapsedTime.TotalMilliseconds, _dimensions);
            _disposed = true;
        }
    }
}
