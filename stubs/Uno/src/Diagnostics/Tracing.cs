// Stand-in for the Uno utility libraries: trace event providers looked up by id (Uno.Diagnostics.Eventing).
// Nothing is recorded: a provider only stands for its id.
using System;
using System.Collections.Concurrent;

namespace Uno.Diagnostics.Eventing
{
	public interface IEventProvider
	{
		Guid Id { get; }
	}

	public static class Tracing
	{
		private static readonly ConcurrentDictionary<Guid, IEventProvider> _providers = new ConcurrentDictionary<Guid, IEventProvider>();

		/// <summary>The provider of the id; the same instance for every call with that id.</summary>
		public static IEventProvider Get(Guid providerId) => _providers.GetOrAdd(providerId, id => new EventProvider(id));

		private sealed class EventProvider : IEventProvider
		{
			public EventProvider(Guid id)
			{
				Id = id;
			}

			public Guid Id { get; }
		}
	}
}
