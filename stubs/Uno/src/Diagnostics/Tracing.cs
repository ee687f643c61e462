// Stand-in for the Uno utility libraries: trace event providers looked up by id (Uno.Diagnostics.Eventing).
// Nothing is recorded: a provider is only the handle of its id.
using System;
using System.Collections.Concurrent;

namespace Uno.Diagnostics.Eventing
{
	public interface IEventProvider
	{
	}

	public static class Tracing
	{
		private static readonly ConcurrentDictionary<Guid, IEventProvider> _providers = new ConcurrentDictionary<Guid, IEventProvider>();

		/// <summary>The provider of the id; the same instance for every call with that id.</summary>
		public static IEventProvider Get(Guid providerId) => _providers.GetOrAdd(providerId, _ => new EventProvider());

		private sealed class EventProvider : IEventProvider
		{
		}
	}
}
