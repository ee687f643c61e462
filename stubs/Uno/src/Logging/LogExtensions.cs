// Stand-in for the Uno utility libraries: the short logging calls (Debug, Info, Warn, Error, the ...Format and ...IfEnabled forms) over an ILogger.
using System;
using System.Globalization;
using Microsoft.Extensions.Logging;

namespace Uno.Logging
{
	public static class LogExtensions
	{
		public static void Trace(this ILogger log, object message, Exception exception = null) => Write(log, LogLevel.Trace, message, exception);
		public static void Debug(this ILogger log, object message, Exception exception = null) => Write(log, LogLevel.Debug, message, exception);
		public static void Info(this ILogger log, object message, Exception exception = null) => Write(log, LogLevel.Information, message, exception);
		public static void Warn(this ILogger log, object message, Exception exception = null) => Write(log, LogLevel.Warning, message, exception);
		public static void Error(this ILogger log, object message, Exception exception = null) => Write(log, LogLevel.Error, message, exception);

		public static void DebugFormat(this ILogger log, string format, params object[] args) => WriteFormat(log, LogLevel.Debug, format, args);
		public static void DebugFormat(this ILogger log, Exception exception) => Write(log, LogLevel.Debug, exception, null);
		public static void WarnFormat(this ILogger log, string format, params object[] args) => WriteFormat(log, LogLevel.Warning, format, args);
		public static void ErrorFormat(this ILogger log, string format, params object[] args) => WriteFormat(log, LogLevel.Error, format, args);

		public static void DebugIfEnabled(this ILogger log, Func<string> message, Exception exception = null) => WriteIfEnabled(log, LogLevel.Debug, message, exception);
		public static void InfoIfEnabled(this ILogger log, Func<string> message, Exception exception = null) => WriteIfEnabled(log, LogLevel.Information, message, exception);
		public static void WarnIfEnabled(this ILogger log, Func<string> message, Exception exception = null) => WriteIfEnabled(log, LogLevel.Warning, message, exception);
		public static void ErrorIfEnabled(this ILogger log, Func<string> message, Exception exception = null) => WriteIfEnabled(log, LogLevel.Error, message, exception);

		private static void Write(ILogger log, LogLevel level, object message, Exception exception)
		{
			if (log.IsEnabled(level))
			{
				// An exception given as the message is logged as the exception.
				if (message is Exception asException && exception == null)
				{
					log.Log(level, 0, asException.Message, asException, (s, e) => s);
				}
				else
				{
					log.Log(level, 0, message?.ToString() ?? string.Empty, exception, (s, e) => s);
				}
			}
		}

		private static void WriteFormat(ILogger log, LogLevel level, string format, object[] args)
		{
			if (log.IsEnabled(level))
			{
				var text = args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
				log.Log(level, 0, text, null, (s, e) => s);
			}
		}

		private static void WriteIfEnabled(ILogger log, LogLevel level, Func<string> message, Exception exception)
		{
			if (log.IsEnabled(level))
			{
				log.Log(level, 0, message(), exception, (s, e) => s);
			}
		}
	}
}
