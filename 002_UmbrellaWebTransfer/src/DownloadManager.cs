/*
 * Tracks one download record per item, each backed by a transfer from a transfer service that is
 * built on first use, and shares the current list through a subject that replays it to new
 * observers. Every public entry point first runs EnsureLoaded, which reads the saved records once
 * and joins the running ones back to the service's queue. GetOrCreate saves and sends a new record
 * and then enqueues its transfer. The service later calls TransferHandler.Complete, which lets the
 * download handler place the content, marks the record completed or failed and saves the list
 * again. One semaphore serialises loading, creation, removal and completion, and it is not
 * re-entrant, so no gated section may call another.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using Uno.Equality;
using velneNex.Umbrella.Patterns.Persistence;

namespace Umbrella.Web.Transfer
{
    /// <summary>
    /// Keeps one download per item (items are matched by key when they have one). A new download is
    /// queued in the transfer service that the factory builds; when its transfer completes, the
    /// download handler moves the file into the storage directory and the download records where
    /// its content is. The records are saved through the persister, so downloads survive a restart.
    /// </summary>
    public class DownloadManager<T> : IDownloadManager<T>
    {
        /// <summary>
        /// The whole list of records is stored as one value, and every Publish overwrites it.
        /// </summary>
        private readonly IDataPersister2<IImmutableList<DownloadData<T>>> _persister;
        /// <summary>
        /// Lazy, because the factory needs a TransferHandler bound to this instance; the service is
        /// built the first time loading or GetOrCreate needs it.
        /// </summary>
        private readonly Lazy<ITransferService<T>> _transferService;
        private readonly IDownloadHandler<T> _handler;
        /// <summary>
        /// Resolved again for each completed transfer, just before its content is handed to the
        /// download handler.
        /// </summary>
        private readonly FuncAsync<DirectoryInfo> _storageDirectory;
        private readonly IScheduler _backgroundScheduler;
        private readonly IScheduler _scheduler;
        /// <summary>
        /// A SemaphoreSlim rather than a lock, because gated sections await; because it is not
        /// re-entrant, callers run EnsureLoaded before taking it.
        /// </summary>
        private readonly SemaphoreSlim _gate = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Starts empty and replays the latest list to new subscribers; its Value, read under the
        /// gate, is the base for every new list.
        /// </summary>
        private readonly BehaviorSubject<IImmutableList<Download>> _downloads =
            new BehaviorSubject<IImmutableList<Download>>(ImmutableList<Download>.Empty);
        /// <summary>
        /// Set only under the gate after loading succeeds; if loading throws it stays false, and
        /// the next call loads again.
        /// </summary>
        private bool _isLoaded;

        /// <summary>
        /// The loading of the saved downloads runs on the background scheduler; the progress of an
        /// item without download is sent on the other one.
        /// </summary>
        public DownloadManager(
            IDataPersister2<IImmutableList<DownloadData<T>>> persister,
            Func<ITransferHandler<T>, ITransferService<T>> transferServiceFactory,
            IDownloadHandler<T> handler,
            FuncAsync<DirectoryInfo> storageDirectory,
            IScheduler backgroundScheduler,
            IScheduler scheduler)
        {
            _persister = persister ?? throw new ArgumentNullException(nameof(persister));
            _handler = handler ?? throw new ArgumentNullException(nameof(handler));
            _storageDirectory = storageDirectory ?? throw new ArgumentNullException(nameof(storageDirectory));
            _backgroundScheduler = backgroundScheduler ?? throw new ArgumentNullException(nameof(backgroundScheduler));
            _scheduler = scheduler ?? throw new ArgumentNullException(nameof(scheduler));
            _transferService = new Lazy<ITransferService<T>>(() => transferServiceFactory(new TransferHandler(this)));
        }

        public async Task<IDownload<T>> Get(CancellationToken ct, T item)
        {
            // Reads the current snapshot without taking the gate, so it may miss a download that
            // is being added at the same moment.
            await EnsureLoaded(ct);
            return Find(item);
        }

        public async Task<IDownload<T>> GetOrCreate(CancellationToken ct, T item)
        {
            await EnsureLoaded(ct);
            await _gate.WaitAsync(ct);
            try
            {
                // Checked again under the gate, so two concurrent calls for one item cannot create
                // two downloads.
                var download = Find(item);
                if (download != null)
                {
                    return download;
                }

                var now = DateTimeOffset.Now;
                // With no ContentPath and no ErrorType, the new record is in the Downloading
                // state.
                download = new Download(this, new DownloadData<T> { Id = Guid.NewGuid().ToString("N"), Source = item, CreatedOn = now, UpdatedOn = now });
                // Saved before enqueueing. A completion that arrives during TryEnqueue waits on
                // the gate held here, then finds this download.
                await Publish(ct, _downloads.Value.Add(download));
                try
                {
                    download.Attach(await _transferService.Value.TryEnqueue(ct, item));
                }
                catch (Exception error)
                {
                    // An enqueue failure keeps the download in the list as Failed, with the
                    // exception's type name as ErrorType; Refresh can start it again.
                    download.Fail(error.GetType().Name, error.Message);
                    // The list is unchanged, but Publish saves each download's current Data, so
                    // this stores the failed record and notifies observers again.
                    await Publish(ct, _downloads.Value);
                }
                return download;
            }
            finally
            {
                _gate.Release();
            }
        }

        public IObservable<IImmutableList<IDownload<T>>> GetAndObserveDownloads()
            => Observable
                .DeferAsync(async ct =>
                {
                    await EnsureLoaded(ct);
                    // Loading runs per subscription on the background scheduler, and each list is
                    // copied as a list of the interface type.
                    return _downloads.Select(list => (IImmutableList<IDownload<T>>)ImmutableList.CreateRange<IDownload<T>>(list));
                })
                .SubscribeOn(_backgroundScheduler);

        public IObservable<TransferProgress> GetAndObserveProgress(T item)
            => Observable
                .DeferAsync(async ct =>
                {
                    await EnsureLoaded(ct);
                    // Download does not override equality, so DistinctUntilChanged switches the
                    // progress stream only when the item's download object is added, removed or
                    // replaced; an item with no download gets a single NotFound progress.
                    return _downloads
                        .Select(list => Find(list, item))
                        .DistinctUntilChanged()
                        .Select(download => download?.GetAndObserveProgress() ?? Observable.Return(TransferProgress.CreateNotFound(), _scheduler))
                        .Switch();
                })
                .SubscribeOn(_backgroundScheduler);

        /// <summary>
        /// A download that failed, or whose content is gone, is started again; any other is returned
        /// as it is.
        /// </summary>
        public async Task<IDownload<T>> Refresh(CancellationToken ct, T item)
        {
            // The cast holds because Get returns the result of Find, which is a Download or null.
            var download = (Download)await Get(ct, item);
            // For example, a completed download whose file was deleted outside this class is
            // removed and created again, with a new Id and a new transfer.
            if (download != null && (download.State == DownloadState.Failed || (download.State == DownloadState.Completed && !download.ContentExists)))
            {
                // Remove and GetOrCreate each take the gate separately, so another caller can act
                // on the item between them.
                await Remove(ct, item);
                return await GetOrCreate(ct, item);
            }
            return download;
        }

        /// <summary>
        /// Cancels the transfer of the download, if it still runs, and deletes its content.
        /// </summary>
        public async Task Remove(CancellationToken ct, T item)
        {
            await EnsureLoaded(ct);
            Download download;
            await _gate.WaitAsync(ct);
            try
            {
                download = Find(item);
                if (download == null)
                {
                    return;
                }
                // Marks the object for any holder of it, so Complete leaves it alone.
                download.IsRemoved = true;
                await Publish(ct, _downloads.Value.Remove(download));
            }
            finally
            {
                _gate.Release();
            }

            // Runs after the gate is released, so a Complete callback caused by the cancellation
            // can take the gate without waiting on this method.
            if (download.Transfer != null)
            {
                await download.Transfer.Cancel(ct);
            }
            // This also sends Cancelled progress to anyone still observing this download object.
            download.DeleteContent();
        }

        private static bool IsSame(T left, T right)
            => left is IKeyEquatable keyed ? keyed.KeyEquals(right) : EqualityComparer<T>.Default.Equals(left, right);

        private static Download Find(IImmutableList<Download> downloads, T item)
            => downloads.FirstOrDefault(d => IsSame(d.Source, item));

        private Download Find(T item) => Find(_downloads.Value, item);

        /// <summary>
        /// Saves the list and then sends it. Callers hold the gate.
        /// </summary>
        private async Task Publish(CancellationToken ct, IImmutableList<Download> downloads)
        {
            // The stored value is replaced by the current Data of each download, and the previous
            // stored value is ignored.
            await _persister.Update(ct, _ => Option.Some<IImmutableList<DownloadData<T>>>(downloads.Select(d => d.Data).ToImmutableList()));
            // Sent only after the save succeeds; if saving throws, observers receive nothing.
            _downloads.OnNext(downloads);
        }

        /// <summary>
        /// Loads the saved downloads once. A download that was still running is joined again to its
        /// transfer, which the transfer service finds back; one whose transfer is lost has failed.
        /// </summary>
        private async Task EnsureLoaded(CancellationToken ct)
        {
            await _gate.WaitAsync(ct);
            try
            {
                if (_isLoaded)
                {
                    return;
                }

                // When nothing has been saved, loading starts from an empty list.
                var saved = (await _persister.Load(ct)).SomeOrDefault(null) ?? ImmutableList<DownloadData<T>>.Empty;
                var downloads = saved.Select(data => new Download(this, data)).ToImmutableList();
                var running = downloads.Where(d => d.State == DownloadState.Downloading).ToArray();
                if (running.Any())
                {
                    // Only the queue's first snapshot is used to match running downloads.
                    var transfers = await _transferService.Value.GetAndObserveQueue().FirstAsync().ToTask(ct);
                    foreach (var download in running)
                    {
                        var transfer = transfers.FirstOrDefault(t => IsSame(t.Source, download.Source));
                        if (transfer != null)
                        {
                            download.Attach(transfer);
                        }
                        else
                        {
                            // Unless ErrorReason has a member with this name, the progress
                            // reported for this download is Unknown.
                            download.Fail("TransferLost", "The transfer of this download was lost.");
                        }
                    }
                    // Attach or Fail may have changed records, so the list is saved; in the other
                    // branch nothing changed, and it is only sent.
                    await Publish(ct, downloads);
                }
                else
                {
                    _downloads.OnNext(downloads);
                }
                _isLoaded = true;
            }
            finally
            {
                _gate.Release();
            }
        }

        /// <summary>
        /// What the transfer service calls: a request is made by the download handler, and a completed
        /// transfer's file is handed to it with the storage directory. The outcome is saved before the
        /// transfer sends its final progress.
        /// </summary>
        private sealed class TransferHandler : ITransferHandler<T>
        {
            private readonly DownloadManager<T> _owner;

            public TransferHandler(DownloadManager<T> owner)
            {
                _owner = owner;
            }

            /// <summary>
            /// Request creation goes straight to the download handler and takes no gate.
            /// </summary>
            public Task<ITransferRequest> Create(CancellationToken ct, T item) => _owner._handler.Create(ct, item);

            public async Task Complete(CancellationToken ct, TransferResult<T> result)
            {
                // Done before taking the gate, which EnsureLoaded takes itself.
                await _owner.EnsureLoaded(ct);
                await _owner._gate.WaitAsync(ct);
                try
                {
                    var download = _owner.Find(result.Source);
                    // Results for an item that has no download, or whose download was removed,
                    // change nothing.
                    if (download == null || download.IsRemoved)
                    {
                        return;
                    }

                    if (result.State == TransferState.Completed)
                    {
                        try
                        {
                            var directory = await _owner._storageDirectory(ct);
                            // DirectoryInfo.Create does nothing when the folder already exists.
                            directory.Create();
                            var content = await _owner._handler.Complete(ct, new DownloadCompletionContext<T>(result.Source, result.Uri, result.Content, directory));
                            // The handler may return a file or a directory; Succeed records its
                            // full path and which kind it is.
                            download.Succeed(content);
                        }
                        catch (Exception error)
                        {
                            download.Fail(error.GetType().Name, error.Message);
                            // Rethrown to the transfer service after the record is marked failed;
                            // the finally block saves that failure before the exception leaves.
                            throw;
                        }
                        finally
                        {
                            await _owner.Publish(ct, _owner._downloads.Value);
                        }
                    }
                    else
                    {
                        // A cancelled transfer records "Cancelled"; any other ending records the
                        // name of the final progress's ErrorReason, which FinalProgress can parse
                        // back.
                        download.Fail(result.State == TransferState.Cancelled ? "Cancelled" : result.FinalProgress.ErrorReason.ToString(), $"The transfer of {result.Uri} ended {result.State}.");
                        await _owner.Publish(ct, _owner._downloads.Value);
                    }
                }
                finally
                {
                    _owner._gate.Release();
                }
            }
        }

        private sealed class Download : IDownload<T>
        {
            private readonly DownloadManager<T> _owner;
            /// <summary>
            /// Holds the current progress source; GetAndObserveProgress switches to the latest one,
            /// so observers move from the saved final state to a live transfer when Attach is
            /// called.
            /// </summary>
            private readonly BehaviorSubject<IObservable<TransferProgress>> _progress;

            public Download(DownloadManager<T> owner, DownloadData<T> data)
            {
                _owner = owner;
                Data = data;
                // The first source is built from the saved state and emitted on the owner's
                // scheduler.
                _progress = new BehaviorSubject<IObservable<TransferProgress>>(Observable.Return(FinalProgress(), owner._scheduler));
            }

            public DownloadData<T> Data { get; private set; }

            public ITransfer<T> Transfer { get; private set; }

            public bool IsRemoved { get; set; }

            public DownloadState State => Data.State;

            public T Source => Data.Source;

            /// <summary>
            /// Each check returns false when ContentPath is null.
            /// </summary>
            public bool ContentExists => Data.IsDirectory ? Directory.Exists(Data.ContentPath) : File.Exists(Data.ContentPath);

            public IObservable<TransferProgress> GetAndObserveProgress() => _progress.Switch();

            public void Attach(ITransfer<T> transfer)
            {
                Transfer = transfer;
                _progress.OnNext(transfer.GetAndObserveProgress());
            }

            public void Succeed(FileSystemInfo content)
                => Update(d => { d.ContentPath = content.FullName; d.IsDirectory = content is DirectoryInfo; });

            public void Fail(string errorType, string errorMessage)
            {
                Update(d => { d.ErrorType = errorType; d.ErrorMessage = errorMessage; });
                // An attached transfer reports its own final progress; without one, an error
                // progress is pushed here so observers still see the end.
                if (Transfer == null)
                {
                    _progress.OnNext(Observable.Return(FinalProgress(), _owner._scheduler));
                }
            }

            public void DeleteContent()
            {
                if (Data.ContentPath != null && ContentExists)
                {
                    if (Data.IsDirectory)
                    {
                        Directory.Delete(Data.ContentPath, recursive: true);
                    }
                    else
                    {
                        File.Delete(Data.ContentPath);
                    }
                }
                // Cancelled is sent even when there was no content to delete.
                _progress.OnNext(Observable.Return(TransferProgress.CreateCancelled(), _owner._scheduler));
            }

            /// <summary>
            /// Waits for the transfer to end when the download still runs.
            /// </summary>
            public async Task<IDownloadContent> GetContent(CancellationToken ct)
            {
                if (State == DownloadState.Downloading)
                {
                    // The progress source replays, so a download already in a final state is not
                    // waited on.
                    await GetAndObserveProgress().Where(p => p.State.IsFinal()).FirstAsync().ToTask(ct);
                }
                if (State != DownloadState.Completed)
                {
                    throw new InvalidOperationException($"The download of {Source} has no content ({Data.ErrorType}: {Data.ErrorMessage}).");
                }
                return new DownloadContent(Data.IsDirectory ? (FileSystemInfo)new DirectoryInfo(Data.ContentPath) : new FileInfo(Data.ContentPath));
            }

            /// <summary>
            /// The record is replaced by an updated copy, so the saved list never sees half an update.
            /// </summary>
            private void Update(Action<DownloadData<T>> update)
            {
                // Every field is copied, so a field added to DownloadData must be added here, or
                // each update drops it.
                var data = new DownloadData<T>
                {
                    Id = Data.Id,
                    Source = Data.Source,
                    CreatedOn = Data.CreatedOn,
                    UpdatedOn = DateTimeOffset.Now,
                    ErrorType = Data.ErrorType,
                    ErrorMessage = Data.ErrorMessage,
                    ContentPath = Data.ContentPath,
                    IsDirectory = Data.IsDirectory,
                };
                update(data);
                Data = data;
            }

            private TransferProgress FinalProgress()
            {
                switch (State)
                {
                    case DownloadState.Completed:
                        // The size is the file's length, or 0 for a directory or a missing file.
                        return TransferProgress.CreateCompleted(0, null, ContentExists && !Data.IsDirectory ? new FileInfo(Data.ContentPath).Length : 0);
                    case DownloadState.Failed:
                        // ErrorType values that are not ErrorReason names, such as exception type
                        // names, give Unknown.
                        return TransferProgress.CreateError(Enum.TryParse<ErrorReason>(Data.ErrorType, out var reason) ? reason : ErrorReason.Unknown);
                    default:
                        // A Downloading record with no transfer attached yet shows Waiting.
                        return TransferProgress.CreateWaiting();
                }
            }
        }

        private sealed class DownloadContent : IDownloadContent
        {
            public DownloadContent(FileSystemInfo info)
            {
                Info = info;
            }

            public FileSystemInfo Info { get; }
        }
    }
}
