/*
 * Implements ICacheService as an in-process store of string-keyed weak references, with removal
 * and clearing run on the write scheduler and scavenging run on the scavenging scheduler. A timer
 * started in the constructor calls the same scavenging routine once per time-to-live period, so
 * that routine can be entered from the timer thread and from Scavenge. A lock on the holder list
 * keeps those runs from overlapping. The stream and metadata members of the interface throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Umbrella.Legacy.Cache.Abstractions;
using Uno;
using Uno.Collections;
using Uno.Extensions;
using velneNex.Umbrella;

namespace velneNex.Umbrella.Web.Cache
{
	public class WeakReferenceMemoryCache : ICacheService
	{
		private class ReferenceHolder
		{
			public DateTimeOffset WeakReferenceTimeStamp { get; }
		}

		private readonly IScheduler _readScheduler;
		private readonly IScheduler _writeScheduler;
		private readonly IScheduler _scavengingScheduler;
		/// <summary>
		/// Values are held through WeakReference, so an entry here does not by itself keep its
		/// target from being garbage collected.
		/// </summary>
		private readonly SynchronizedDictionary<string, WeakReference> _cache = new SynchronizedDictionary<string, WeakReference>();
		private readonly TimeSpan _timeToLive;
		private readonly Timer _scavengeTimer;
		private readonly List<ReferenceHolder> _referenceHolder = new List<ReferenceHolder>();

		public WeakReferenceMemoryCache(IScheduler readScheduler, IScheduler writeScheduler, IScheduler scavengingScheduler, TimeSpan? timeToLive = null)
		{
			_readScheduler = readScheduler;
			_writeScheduler = writeScheduler;
			_scavengingScheduler = scavengingScheduler;

			// When no time-to-live is given it is 60 seconds, and the same value sets both how old
			// a holder may get and how often the timer fires.
			_timeToLive = timeToLive ?? TimeSpan.FromSeconds(60);
			// The first tick comes one period after construction and then every period; with the
			// default that is at 60 s, 120 s, and so on.
			_scavengeTimer = new Timer(ScavengeInternal, null, _timeToLive, _timeToLive);
		}

		IAsyncValue<CacheItem<Stream>> ICacheService.GetStream(string key)
		{
			throw new NotSupportedException();
		}

		IAsyncValue<Unit> ICacheService.AddStreamAsync(string key, Stream stream, TimeSpan timeToLive, CacheMetadata[] metadata)
		{
			throw new NotSupportedException();
		}

		public IAsyncValue<Unit> RemoveItemAsync(string key)
		{
			return AsyncValue.DeferredStart(() => _cache.Remove(key), _writeScheduler);
		}

		public IAsyncValue<Unit> ClearAsync()
		{
			return AsyncValue.DeferredStart(() => _cache.Clear(), _writeScheduler);
		}

		public IAsyncValue<Unit> Scavenge()
		{
			// Passes null state, just as the timer does, so both paths run the same routine.
			return AsyncValue.DeferredStart(() => ScavengeInternal(null), _scavengingScheduler);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Cache should not throw.")]
		private void ScavengeInternal(object dummy)
		{
			try
			{
				// The lock is needed because a timer tick and a scheduled Scavenge can run at the
				// same time on different threads.
				lock (_referenceHolder)
				{
					// A holder stamped 10:00:00 with a 60 s time-to-live is removed only once the
					// scavenging scheduler's clock is strictly past 10:01:00, even when the timer
					// thread makes the call.
					_referenceHolder.Remove(p => p.WeakReferenceTimeStamp + _timeToLive < _scavengingScheduler.Now.UtcDateTime);
				}
			}
			catch (Exception ex)
			{
				this.Log().LogError(0, ex, "Error Internal scavenging");
			}
		}

		async Task<ImmutableList<CacheMetadata>> ICacheService.UpdateItemMetadata(CancellationToken ct, string cacheKey, FuncAsync<ImmutableList<CacheMetadata>, ImmutableList<CacheMetadata>> metadataUpdater)
		{
			throw new NotSupportedException();
		}
	}
}
