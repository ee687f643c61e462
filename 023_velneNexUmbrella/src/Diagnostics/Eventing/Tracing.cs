using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Microsoft.Extensions.Logging;
using Uno.Extensions;

namespace velneNex.Umbrella.Diagnostics.Eventing
{
	/// <summary>
	/// The trace providers, one per id. Their events are written to the log, at trace level, under the
	/// category "Tracing.{id}"; a provider is enabled when that level is.
	/// </summary>
	public static class Tracing
	{
		private static readonly ConcurrentDictionary<Guid, IEventProvider> _providers = new ConcurrentDictionary<Guid, IEventProvider>();

		public static IEventProvider Get(Guid providerId) => _providers.GetOrAdd(providerId, id => new LogEventProvider(id));

		private sealed class LogEventProvider : IEventProvider
		{
			private readonly Guid _id;
			private readonly ILogger _log;

			public LogEventProvider(Guid id)
			{
				_id = id;
				_log = LogExtensionPoint.AmbientLoggerFactory.CreateLogger("Tracing." + id);
			}

			public bool IsEnabled => _log.IsEnabled(LogLevel.Trace);

			public void WriteEvent(int eventId, params object[] payload)
				=> Write(eventId, null, null, payload);

			public EventActivity WriteEventActivity(int startEventId, int stopEventId, params object[] payload)
			{
				var activity = new EventActivity(null, () => Write(stopEventId, EventOpcode.Stop, null, payload));
				Write(startEventId, EventOpcode.Start, activity, payload);
				return activity;
			}

			public EventActivity WriteEventActivity(int eventId, EventOpcode opcode, params object[] payload)
				=> WriteEventActivity(eventId, opcode, null, payload);

			public EventActivity WriteEventActivity(int eventId, EventOpcode opcode, EventActivity relatedActivity, params object[] payload)
			{
				var activity = opcode == EventOpcode.Stop && relatedActivity != null ? relatedActivity : new EventActivity(relatedActivity);
				Write(eventId, opcode, activity, payload);
				return activity;
			}

			private void Write(int eventId, EventOpcode? opcode, EventActivity activity, object[] payload)
			{
				if (IsEnabled)
				{
					_log.LogTrace("{Provider} #{EventId} {Opcode} [{Activity}] {Payload}", _id, eventId, opcode, activity?.Id, string.Join(", ", (payload ?? new object[0]).Select(p => p?.ToString() ?? "null")));
				}
			}
		}
	}

	public interface IEventProvider
	{
		bool IsEnabled { get; }

		void WriteEvent(int eventId, params object[] payload);

		/// <summary>
		/// Writes the start event now; disposing the activity writes the stop event (with the same payload).
		/// </summary>
		EventActivity WriteEventActivity(int startEventId, int stopEventId, params object[] payload);

		EventActivity WriteEventActivity(int eventId, EventOpcode opcode, params object[] payload);

		/// <summary>
		/// A Stop event ends the related activity, which it gives back; any other event starts a new
		/// activity, child of the related one.
		/// </summary>
		EventActivity WriteEventActivity(int eventId, EventOpcode opcode, EventActivity relatedActivity, params object[] payload);
	}

	public enum EventOpcode
	{
		Info = 0,
		Start = 1,
		Stop = 2,
		Send = 9,
	}

	/// <summary>
	/// A span of work in a trace, numbered in order of creation; disposing it ends it (once).
	/// </summary>
	public sealed class EventActivity : IDisposable
	{
		private static long _lastId;
		private Action _onStop;

		public EventActivity(EventActivity parent = null)
			: this(parent, null)
		{
		}

		internal EventActivity(EventActivity parent, Action onStop)
		{
			Id = Interlocked.Increment(ref _lastId);
			Parent = parent;
			_onStop = onStop;
		}

		public long Id { get; }

		public EventActivity Parent { get; }

		public void Dispose() => Interlocked.Exchange(ref _onStop, null)?.Invoke();
	}
}
