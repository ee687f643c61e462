using System;
using System.Collections.Concurrent;
using Uno.Disposables;

namespace velneNex.Umbrella.Services.Diagnostics
{
	/// <summary>
	/// Named counters of the process.
	/// </summary>
	public static class Performance
	{
		private static readonly ConcurrentDictionary<string, long> _counters = new ConcurrentDictionary<string, long>();

		public static void Increment(string counter) => _counters.AddOrUpdate(counter, 1, (_, value) => value + 1);

		/// <summary>
		/// Counts one more until the result is disposed, as for things that are active.
		/// </summary>
		public static IDisposable Count(string counter)
		{
			Increment(counter);
			return Disposable.Create(() => _counters.AddOrUpdate(counter, 0, (_, value) => value - 1));
		}

		public static long Get(string counter) => _counters.TryGetValue(counter, out var value) ? value : 0;
	}
}
