/*
 * Stores cached streams on disk as one file per entry, plus a JSON sidecar that holds the key,
 * creation time, expiry and metadata pairs. Reads run on the read scheduler; writes, removals and
 * clears run on the write scheduler, and scavenging on its own. One lock serializes every file
 * access. Read and Scavenge both delete expired entries.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Legacy.Cache.Abstractions;
using Uno;
using velneNex.Umbrella.Services.Contract.Persistence;

namespace velneNex.Umbrella.Web.Cache
{
	/// <summary>
	/// Keeps each entry as two files of the HttpCache storage folder, named after a hash of its key: the
	/// stream, and a ".meta" file with its key, dates and metadata. An entry that has outlived its time
	/// to live reads as missing and is deleted when read or scavenged.
	/// </summary>
	public class CacheService : ICacheService
	{
		private const string FolderName = "HttpCache";
		private const string MetaExtension = ".meta";

		private readonly IScheduler _readScheduler;
		private readonly IScheduler _writeScheduler;
		private readonly IScheduler _scavengingScheduler;
		private readonly IIsolatedStorageService _storage;
		/// <summary>
		/// Guards every file access within this instance, so a reader never sees a stream without
		/// its sidecar or a sidecar that is half rewritten.
		/// </summary>
		private readonly object _gate = new object();

		public CacheService(IScheduler readScheduler, IScheduler writeScheduler, IScheduler scavengingScheduler, IIsolatedStorageService storage)
		{
			_readScheduler = readScheduler;
			_writeScheduler = writeScheduler;
			_scavengingScheduler = scavengingScheduler;
			_storage = storage;
		}

		/// <summary>
		/// Gives null when there is no entry that has not outlived its time to live.
		/// </summary>
		public IAsyncValue<CacheItem<Stream>> GetStream(string key)
			=> AsyncValue.FromTask(ct => Task.FromResult(Read(key)), _readScheduler, _readScheduler);

		/// <summary>
		/// The stream is read at once, from its current position, and written later on the write scheduler.
		/// </summary>
		public IAsyncValue<Unit> AddStreamAsync(string key, Stream stream, TimeSpan timeToLive, CacheMetadata[] metadata)
		{
			// The stream is copied now, so the caller may dispose it once this returns; only the
			// copy is written.
			var content = new MemoryStream();
			stream.CopyTo(content);
			// Expiry counts from this call, not from the later write: a ten-minute time to live
			// gives Expiration = now + 10 min.
			var now = DateTimeOffset.UtcNow;
			var entry = new Entry { Key = key, CreationDate = now, Expiration = now + timeToLive, Metadata = ToPairs(metadata) };

			return AsyncValue.DeferredStart(() =>
			{
				lock (_gate)
				{
					var path = PathOf(key);
					File.WriteAllBytes(path, content.ToArray());
					WriteEntry(path, entry);
				}
			}, _writeScheduler);
		}

		public IAsyncValue<Unit> RemoveItemAsync(string key)
			=> AsyncValue.DeferredStart(() => { lock (_gate) { Delete(PathOf(key)); } }, _writeScheduler);

		public IAsyncValue<Unit> ClearAsync()
			=> AsyncValue.DeferredStart(() =>
			{
				lock (_gate)
				{
					foreach (var file in Folder.GetFiles())
					{
						file.Delete();
					}
				}
			}, _writeScheduler);

		public IAsyncValue<Unit> Scavenge()
			=> AsyncValue.DeferredStart(() =>
			{
				lock (_gate)
				{
					var now = DateTimeOffset.UtcNow;
					foreach (var meta in Folder.GetFiles("*" + MetaExtension))
					{
						var path = meta.FullName.Substring(0, meta.FullName.Length - MetaExtension.Length);
						// A sidecar that deserializes to null counts as dead, as does one whose
						// expiry has been reached.
						if (ReadEntry(path) is not Entry entry || entry.Expiration <= now)
						{
							Delete(path);
						}
					}
				}
			}, _scavengingScheduler);

		public async Task<ImmutableList<CacheMetadata>> UpdateItemMetadata(CancellationToken ct, string cacheKey, FuncAsync<ImmutableList<CacheMetadata>, ImmutableList<CacheMetadata>> metadataUpdater)
		{
			var path = PathOf(cacheKey);
			Entry entry;
			// The sidecar is read under the lock, but the updater is awaited outside it, since a
			// lock body cannot contain an await.
			lock (_gate)
			{
				entry = ReadEntry(path);
			}
			if (entry == null)
			{
				return null;
			}

			var metadata = await metadataUpdater(ct, ToMetadata(entry.Metadata).ToImmutableList());
			entry.Metadata = ToPairs(metadata?.ToArray());
			lock (_gate)
			{
				// The sidecar is written back only while the stream file still exists, so an entry
				// removed during the update is not revived as a lone sidecar.
				if (File.Exists(path))
				{
					WriteEntry(path, entry);
				}
			}
			return metadata;
		}

		private DirectoryInfo Folder => _storage.GetDirectory(FolderName);

		/// <summary>
		/// Any key, of any length or characters, maps to a 64-character uppercase hex name made
		/// from the SHA-256 hash of its UTF-8 bytes.
		/// </summary>
		private string PathOf(string key)
			=> Path.Combine(Folder.FullName, Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(key))));

		private CacheItem<Stream> Read(string key)
		{
			lock (_gate)
			{
				var path = PathOf(key);
				var entry = ReadEntry(path);
				// The stored key must equal the requested one, so keys sharing a file name never
				// return each other's content; a sidecar with no stream reads as missing.
				if (entry == null || entry.Key != key || !File.Exists(path))
				{
					return null;
				}
				// Expiry is inclusive: an entry whose Expiration is exactly now is already gone,
				// and this read deletes it.
				if (entry.Expiration <= DateTimeOffset.UtcNow)
				{
					Delete(path);
					return null;
				}
				// The bytes are loaded into memory, so the returned stream holds no file handle
				// and later writes cannot change it.
				return new CacheItem<Stream>(key, entry.CreationDate, new MemoryStream(File.ReadAllBytes(path)), ToMetadata(entry.Metadata));
			}
		}

		private static Entry ReadEntry(string path)
			=> File.Exists(path + MetaExtension) ? JsonSerializer.Deserialize<Entry>(File.ReadAllText(path + MetaExtension)) : null;

		private static void WriteEntry(string path, Entry entry)
			=> File.WriteAllText(path + MetaExtension, JsonSerializer.Serialize(entry));

		private static void Delete(string path)
		{
			File.Delete(path);
			File.Delete(path + MetaExtension);
		}

		/// <summary>
		/// Null metadata becomes an empty list; each item is stored in the JSON as a two-string
		/// array of key and value.
		/// </summary>
		private static string[][] ToPairs(CacheMetadata[] metadata)
			=> (metadata ?? new CacheMetadata[0]).Select(m => new[] { m.Key, m.Value }).ToArray();

		private static CacheMetadata[] ToMetadata(string[][] pairs)
			=> (pairs ?? new string[0][]).Select(p => new CacheMetadata(p[0], p[1])).ToArray();

		private sealed class Entry
		{
			public string Key { get; set; }
			public DateTimeOffset CreationDate { get; set; }
			public DateTimeOffset Expiration { get; set; }
			public string[][] Metadata { get; set; }
		}
	}
}
