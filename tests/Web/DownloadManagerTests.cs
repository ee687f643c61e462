/*
 * Runs end-to-end tests of DownloadManager against a LocalServer on loopback, with in-memory
 * persisters for the download and transfer records and a temporary library directory. Every
 * manager from CreateManager shares those, so a second manager stands in for a restart. The server
 * sends half of a 128 KiB body, flushes, and for paths ending in slow.mp4 waits on _release before
 * the rest, which holds a transfer in progress. Dispose opens that gate, stops the server and
 * deletes the directory.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Web.Transfer;
using Uno;
using velneNex.Umbrella.Patterns.Persistence;
using Xunit;

namespace Tests.Web
{
	public class DownloadManagerTests : IDisposable
	{
		/// <summary>
		/// A random name gives each test instance its own directory; Dispose deletes it with its
		/// contents.
		/// </summary>
		private readonly DirectoryInfo _library = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "web-tests-" + Guid.NewGuid().ToString("N")));
		private readonly MemoryPersister<IImmutableList<DownloadData<string>>> _downloads = new MemoryPersister<IImmutableList<DownloadData<string>>>();
		private readonly MemoryPersister<IImmutableList<TransferData<string>>> _transfers = new MemoryPersister<IImmutableList<TransferData<string>>>();
		private readonly TaskCompletionSource<bool> _release = new TaskCompletionSource<bool>();
		private readonly LocalServer _server;

		public DownloadManagerTests()
		{
			_server = new LocalServer(async context =>
			{
				// Seed 1 makes the body the same bytes on every request; the declared length is
				// twice the buffer, 2 × 64 KiB = 131072 bytes, the file size the first test
				// checks.
				var body = new byte[64 * 1024];
				new Random(1).NextBytes(body);
				context.Response.ContentLength64 = 2 * body.Length;
				await context.Response.OutputStream.WriteAsync(body, 0, body.Length);
				await context.Response.OutputStream.FlushAsync();
				if (context.Request.Url.AbsolutePath.EndsWith("slow.mp4"))
				{
					// Holding here leaves the client with half the declared bytes, so the transfer
					// cannot finish until the gate opens.
					await _release.Task;
				}
				await context.Response.OutputStream.WriteAsync(body, 0, body.Length);
			});
		}

		/// <summary>
		/// Records written by one manager are read by the next because all share the same
		/// persisters and library.
		/// </summary>
		private DownloadManager<string> CreateManager()
			=> new DownloadManager<string>(
				_downloads,
				handler => new BackgroundTransferService<string>(handler, _transfers, TaskPoolScheduler.Default, "WebTests"),
				new MoveToLibraryHandler(),
				async ct => _library,
				TaskPoolScheduler.Default,
				TaskPoolScheduler.Default);

		[Fact]
		public async Task A_download_fetches_its_url_into_the_library_and_is_found_again_after_a_restart()
		{
			var url = new Uri(_server.Root, "lesson.mp4").ToString();
			var manager = CreateManager();

			var download = await manager.GetOrCreate(CancellationToken.None, url);
			// Fails after 20 seconds instead of hanging if no final state arrives.
			var final = await download.GetAndObserveProgress().Where(p => p.State.IsFinal()).FirstAsync().ToTask().WaitAsync(TimeSpan.FromSeconds(20));

			Assert.Equal(TransferState.Completed, final.State);
			Assert.Equal(DownloadState.Completed, download.State);
			var content = (await download.GetContent(CancellationToken.None)).Info;
			Assert.Equal(Path.Combine(_library.FullName, "lesson.mp4"), content.FullName);
			Assert.Equal(128 * 1024, new FileInfo(content.FullName).Length);
			Assert.Empty(_transfers.Value);

			// A new manager over the same records knows the download as completed, with the same file.
			var restarted = await CreateManager().Get(CancellationToken.None, url);
			Assert.Equal(DownloadState.Completed, restarted.State);
			Assert.Equal(content.FullName, (await restarted.GetContent(CancellationToken.None)).Info.FullName);
			// GetOrCreate on a known URL is expected to return the existing instance.
			Assert.Same(await manager.GetOrCreate(CancellationToken.None, url), download);
		}

		[Fact]
		public async Task Removing_a_running_download_cancels_its_transfer_and_forgets_it()
		{
			var url = new Uri(_server.Root, "slow.mp4").ToString();
			var manager = CreateManager();

			var download = await manager.GetOrCreate(CancellationToken.None, url);
			await download.GetAndObserveProgress().Where(p => p.State == TransferState.Downloading).FirstAsync().ToTask().WaitAsync(TimeSpan.FromSeconds(20));
			// Subscribed before Remove so the final state cannot be emitted before the test
			// listens.
			var final = download.GetAndObserveProgress().Where(p => p.State.IsFinal()).FirstAsync().ToTask();

			// Removing while the server is still blocked cuts the transfer mid-body; only then is
			// the gate opened.
			await manager.Remove(CancellationToken.None, url);
			_release.SetResult(true);

			Assert.Equal(TransferState.Cancelled, (await final.WaitAsync(TimeSpan.FromSeconds(20))).State);
			Assert.Null(await manager.Get(CancellationToken.None, url));
			Assert.Equal(TransferState.NotFound, (await manager.GetAndObserveProgress(url).FirstAsync().ToTask()).State);
			Assert.Empty(_downloads.Value);
			Assert.Empty(_transfers.Value);
			Assert.Empty(_library.GetFiles());
		}

		public void Dispose()
		{
			// TrySetResult because the removal test may already have set it; this frees any
			// handler still waiting so the server can close.
			_release.TrySetResult(true);
			_server.Dispose();
			_library.Delete(recursive: true);
		}

		private sealed class MoveToLibraryHandler : IDownloadHandler<string>
		{
			public async Task<ITransferRequest> Create(CancellationToken ct, string url) => new TransferRequest().SourceUri(new Uri(url));

			public async Task<FileSystemInfo> Complete(CancellationToken ct, DownloadCompletionContext<string> context)
			{
				// Keeps the last path segment of the source URL, so …/lesson.mp4 lands as
				// lesson.mp4 in the storage directory.
				var destination = Path.Combine(context.StorageDirectory.FullName, Path.GetFileName(context.SourceUri.AbsolutePath));
				File.Move(context.Content.FullName, destination);
				return new FileInfo(destination);
			}
		}

		private sealed class MemoryPersister<T> : IDataPersister2<T>
		{
			private Option<T> _value = Option.None<T>();

			public T Value => _value.SomeOrDefault();

			public Task<Option<T>> Load(CancellationToken ct) => Task.FromResult(_value);

			/// <summary>
			/// The lock makes concurrent updates apply one after another, each to the latest value.
			/// </summary>
			public Task<Option<T>> Update(CancellationToken ct, Func<Option<T>, Option<T>> updater)
			{
				lock (this)
				{
					return Task.FromResult(_value = updater(_value));
				}
			}
		}
	}
}
