using System;
using System.Collections.Immutable;
using System.IO;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Legacy.Cache.Abstractions;
using Uno;

namespace velneNex.Umbrella.Web.Cache
{
	/// <summary>
	/// Keeps streams by key, each for its time to live, with metadata (such as the HTTP headers they
	/// came with).
	/// </summary>
	public interface ICacheService
	{
		/// <summary>
		/// The entry of the key, when there is one that has not outlived its time to live; else null.
		/// </summary>
		IAsyncValue<CacheItem<Stream>> GetStream(string key);

		IAsyncValue<Unit> AddStreamAsync(string key, Stream stream, TimeSpan timeToLive, CacheMetadata[] metadata);

		IAsyncValue<Unit> RemoveItemAsync(string key);

		IAsyncValue<Unit> ClearAsync();

		/// <summary>
		/// Drops the entries that have outlived their time to live.
		/// </summary>
		IAsyncValue<Unit> Scavenge();

		/// <summary>
		/// Replaces the metadata of an entry by what the updater makes of it, and gives it; null when
		/// there is no such entry.
		/// </summary>
		Task<ImmutableList<CacheMetadata>> UpdateItemMetadata(CancellationToken ct, string cacheKey, FuncAsync<ImmutableList<CacheMetadata>, ImmutableList<CacheMetadata>> metadataUpdater);
	}
}
