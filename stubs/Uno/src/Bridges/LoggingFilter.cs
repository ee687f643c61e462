// Bridge: the old 1.x logging filter API (FilterLoggerSettings, WithFilter(..).AddDebug(level)) that the app's logging
// set-up calls, done with the served Microsoft.Extensions.Logging and Microsoft.Extensions.Logging.Debug.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging.Debug;

namespace Microsoft.Extensions.Logging
{
	/// <summary>Minimum levels by category prefix (whole dot-separated parts); the longest matching prefix wins.</summary>
	public class FilterLoggerSettings : IEnumerable<KeyValuePair<string, LogLevel>>
	{
		private readonly Dictionary<string, LogLevel> _switches = new Dictionary<string, LogLevel>(StringComparer.Ordinal);

		public void Add(string categoryPrefix, LogLevel minLevel) => _switches[categoryPrefix] = minLevel;

		/// <summary>Whether a message of the category at the level passes; a category no prefix matches passes.</summary>
		public bool IsEnabled(string category, LogLevel level)
		{
			var match = _switches
				.Where(s => IsPrefixOf(s.Key, category))
				.OrderByDescending(s => s.Key.Length)
				.Select(s => (LogLevel?)s.Value)
				.FirstOrDefault();
			return match == null || level >= match.Value;
		}

		public IEnumerator<KeyValuePair<string, LogLevel>> GetEnumerator() => _switches.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		private static bool IsPrefixOf(string prefix, string category) =>
			category != null
			&& category.StartsWith(prefix, StringComparison.Ordinal)
			&& (category.Length == prefix.Length || category[prefix.Length] == '.');
	}

	public static class FilterLoggerFactoryExtensions
	{
		/// <summary>A factory whose providers, added through it, only get the messages the settings let pass.</summary>
		public static FilterLoggerFactory WithFilter(this ILoggerFactory factory, FilterLoggerSettings settings) => new FilterLoggerFactory(factory, settings.IsEnabled);
	}

	/// <summary>
	/// Wraps a factory: providers added through it are filtered. Its AddDebug is an instance method, so the call
	/// `factory.WithFilter(..).AddDebug(level)` binds here and not to the served package's obsolete (error) extension.
	/// </summary>
	public sealed class FilterLoggerFactory : ILoggerFactory
	{
		private readonly ILoggerFactory _inner;
		private readonly Func<string, LogLevel, bool> _filter;

		internal FilterLoggerFactory(ILoggerFactory inner, Func<string, LogLevel, bool> filter)
		{
			_inner = inner;
			_filter = filter;
		}

		/// <summary>Adds the debug output provider, for the messages the filter lets pass at <paramref name="minLevel"/> and above.</summary>
		public ILoggerFactory AddDebug(LogLevel minLevel)
		{
			_inner.AddProvider(new FilteringLoggerProvider(new DebugLoggerProvider(), (category, level) => level >= minLevel && _filter(category, level)));
			return this;
		}

		public void AddProvider(ILoggerProvider provider) => _inner.AddProvider(new FilteringLoggerProvider(provider, _filter));

		public ILogger CreateLogger(string categoryName) => new FilteringLogger(_inner.CreateLogger(categoryName), categoryName, _filter);

		public void Dispose() => _inner.Dispose();

		private sealed class FilteringLoggerProvider : ILoggerProvider
		{
			private readonly ILoggerProvider _inner;
			private readonly Func<string, LogLevel, bool> _filter;

			public FilteringLoggerProvider(ILoggerProvider inner, Func<string, LogLevel, bool> filter)
			{
				_inner = inner;
				_filter = filter;
			}

			public ILogger CreateLogger(string categoryName) => new FilteringLogger(_inner.CreateLogger(categoryName), categoryName, _filter);

			public void Dispose() => _inner.Dispose();
		}

		private sealed class FilteringLogger : ILogger
		{
			private readonly ILogger _inner;
			private readonly string _category;
			private readonly Func<string, LogLevel, bool> _filter;

			public FilteringLogger(ILogger inner, string category, Func<string, LogLevel, bool> filter)
			{
				_inner = inner;
				_category = category;
				_filter = filter;
			}

			public IDisposable BeginScope<TState>(TState state) where TState : notnull => _inner.BeginScope(state);

			public bool IsEnabled(LogLevel logLevel) => _filter(_category, logLevel) && _inner.IsEnabled(logLevel);

			public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
			{
				if (IsEnabled(logLevel))
				{
					_inner.Log(logLevel, eventId, state, exception, formatter);
				}
			}
		}
	}
}

// The 1.x filter package's namespace, which the app's logging set-up imports; its types are above.
namespace Microsoft.Extensions.Logging.Filter { internal static class NamespaceMarker { } }
