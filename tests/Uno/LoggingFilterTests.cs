using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using Xunit;

namespace Tests.UnoUtilities
{
	public class LoggingFilterTests
	{
		private sealed class CaptureProvider : ILoggerProvider
		{
			public List<string> Lines { get; } = new List<string>();

			public ILogger CreateLogger(string categoryName) => new CaptureLogger(this, categoryName);

			public void Dispose()
			{
			}

			private sealed class CaptureLogger : ILogger
			{
				private readonly CaptureProvider _owner;
				private readonly string _category;

				public CaptureLogger(CaptureProvider owner, string category)
				{
					_owner = owner;
					_category = category;
				}

				public IDisposable BeginScope<TState>(TState state) => null;

				public bool IsEnabled(LogLevel logLevel) => true;

				public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter) =>
					_owner.Lines.Add(_category + ":" + formatter(state, exception));
			}
		}

		[Fact]
		public void Filter_applies_the_longest_matching_category_prefix_and_lets_other_categories_pass()
		{
			var capture = new CaptureProvider();
			using (var factory = new LoggerFactory())
			{
				factory.WithFilter(new FilterLoggerSettings { { "Uno", LogLevel.Warning }, { "Uno.Serialization", LogLevel.Debug } }).AddProvider(capture);

				factory.CreateLogger("Uno.Extensions.Log").LogDebug("dropped");
				factory.CreateLogger("Uno.Extensions.Log").LogWarning("kept");
				factory.CreateLogger("Uno.Serialization.Json").LogDebug("kept too");
				factory.CreateLogger("UnoOther").LogDebug("not under Uno");
			}

			Assert.Equal(new[] { "Uno.Extensions.Log:kept", "Uno.Serialization.Json:kept too", "UnoOther:not under Uno" }, capture.Lines);
		}
	}
}
