using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using Microsoft.Extensions.Logging;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Services.Diagnostics
{
	/// <summary>
	/// Named counters and timings of the process. Each timing is written to the log at debug level;
	/// the counters are kept while that level is enabled.
	/// </summary>
	public static class Performance
	{
		private static readonly ConcurrentDictionary<string, long> _counters = new ConcurrentDictionary<string, long>();

		/// <summary>
		/// Whether the measures are kept (the log of <see cref="Performance"/> is enabled at debug level).
		/// </summary>
		public static bool IsEnabled => typeof(Performance).Log().IsEnabled(LogLevel.Debug);

		public static void Increment(string counter) => _counters.AddOrUpdate(counter, 1, (_, value) => value + 1);

		public static void SetCount(string counter, long count) => _counters[counter] = count;

		/// <summary>
		/// Counts one more until the result is disposed, as for things that are active.
		/// </summary>
		public static IDisposable Count(string counter)
		{
			Increment(counter);
			return Disposable.Create(() => _counters.AddOrUpdate(counter, 0, (_, value) => value - 1));
		}

		/// <summary>
		/// Times what happens until the result is disposed.
		/// </summary>
		public static IDisposable Measure(string name)
		{
			var watch = Stopwatch.StartNew();
			return Disposable.Create(() =>
			{
				var log = typeof(Performance).Log();
				if (log.IsEnabled(LogLevel.Debug))
				{
					log.Debug($"{name} took {watch.Elapsed.TotalMilliseconds:0.#} ms.");
				}
			});
		}

		public static void Measure(string name, Action action)
		{
			using (Measure(name))
			{
				action();
			}
		}
	}
}
