// Stand-in for the Uno utility libraries: `this.Log()`, a Microsoft.Extensions.Logging logger named after the caller's type.
using System;
using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;

namespace Uno.Extensions
{
	public static class LogExtensionPoint
	{
		private static readonly ConcurrentDictionary<Type, ILogger> _loggers = new ConcurrentDictionary<Type, ILogger>();
		private static ILoggerFactory _factory = new LoggerFactory();

		/// <summary>The factory every <see cref="Log{T}(T)"/> logger comes from; setting it drops the loggers made so far.</summary>
		public static ILoggerFactory AmbientLoggerFactory
		{
			get => _factory;
			set
			{
				_factory = value ?? new LoggerFactory();
				_loggers.Clear();
			}
		}

		public static ILogger Log(this Type forType) => _loggers.GetOrAdd(forType, t => _factory.CreateLogger(t.FullName ?? t.Name));

		public static ILogger Log<T>(this T source) => Log(typeof(T));
	}
}
