/*
 * Runs downloads through the Android download manager and exposes each one as an observable
 * transfer. TryEnqueue builds a system request from the handler's request, saves the transfer and
 * starts it. Start adds the transfer to a queue subject and polls the system, and Poll maps the
 * system status to progress. Finish is reached from a poll or from Cancel, runs once per transfer,
 * hands the result to the handler and cleans up. The first TryEnqueue call or queue subscription
 * restarts the transfers that were saved earlier.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using velneNex.Umbrella.Patterns.Persistence;

namespace Umbrella.Web.Transfer
{
    /// <summary>
    /// Queues transfers in the system download manager, which downloads each one in the background
    /// into a file of the folder named after this service. The queue is saved through the persister,
    /// so transfers queued before a restart are found again. Each transfer is polled on the scheduler
    /// for its progress; once it is over, the handler's Complete gets its result and the transfer
    /// leaves the queue.
    /// </summary>
    public class BackgroundTransferService<T> : ITransferService<T>
    {
        /// <summary>
        /// At 200 ms, each transfer is polled five times a second until it ends.
        /// </summary>
        private static readonly TimeSpan PollPeriod = TimeSpan.FromMilliseconds(200);

        private readonly ITransferHandler<T> _handler;
        private readonly IDataPersister2<IImmutableList<TransferData<T>>> _persister;
        private readonly IScheduler _scheduler;
        private readonly string _name;
        private readonly FuncAsync<DownloadManager.Request, DownloadManager.Request> _requestBuilder;
        private readonly DownloadManager _downloadManager;
        /// <summary>
        /// Serializes EnsureLoaded, so two first calls at the same time start the saved transfers
        /// only once.
        /// </summary>
        private readonly SemaphoreSlim _gate = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Holds the live queue, starting empty; a new subscriber gets the current list at once.
        /// </summary>
        private readonly BehaviorSubject<IImmutableList<ITransfer<T>>> _queue =
            new BehaviorSubject<IImmutableList<ITransfer<T>>>(ImmutableList<ITransfer<T>>.Empty);
        /// <summary>
        /// Set only after every saved transfer has started; a load that throws leaves it false, so
        /// the next call tries again.
        /// </summary>
        private bool _isLoaded;

        /// <summary>
        /// The request builder, when given, may change each system request before it is queued.
        /// </summary>
        public BackgroundTransferService(
            ITransferHandler<T> handler,
            IDataPersister2<IImmutableList<TransferData<T>>> persister,
            IScheduler scheduler,
            string name,
            FuncAsync<DownloadManager.Request, DownloadManager.Request> requestBuilder = null)
        {
            _handler = handler ?? throw new ArgumentNullException(nameof(handler));
            _persister = persister ?? throw new ArgumentNullException(nameof(persister));
            _scheduler = scheduler ?? throw new ArgumentNullException(nameof(scheduler));
            _name = name ?? throw new ArgumentNullException(nameof(name));
            _requestBuilder = requestBuilder;
            // Taken from the application context, so the service does not depend on any one
            // activity.
            _downloadManager = DownloadManager.FromContext(Application.Context);
        }

        public async Task<ITransfer<T>> TryEnqueue(CancellationToken ct, T item)
        {
            // Loaded first, so saved transfers join the queue before this one.
            await EnsureLoaded(ct);

            var request = await _handler.Create(ct, item);
            // The "N" format gives 32 hex digits with no hyphens; this id is both the file name
            // and the key in the saved list.
            var id = Guid.NewGuid().ToString("N");
            var destination = GetDestination(id);
            // Creates the destination folder so the system has a place to write the file.
            Directory.CreateDirectory(Path.GetDirectoryName(destination));

            var nativeRequest = new DownloadManager.Request(Android.Net.Uri.Parse(request.Uri.AbsoluteUri))
                .SetDestinationUri(Android.Net.Uri.FromFile(new Java.IO.File(destination)));
            // Null headers count as none.
            foreach (var header in request.Headers ?? ImmutableList<KeyValuePair<string, string>>.Empty)
            {
                nativeRequest.AddRequestHeader(header.Key, header.Value);
            }
            if (_requestBuilder != null)
            {
                // The builder's result replaces the request, so the builder may return a new
                // request as well as change the one it is given.
                nativeRequest = await _requestBuilder(ct, nativeRequest);
            }

            // Enqueue runs while the data is built, so the system id is known before the transfer
            // is saved.
            var data = new TransferData<T>
            {
                Id = id,
                NativeId = _downloadManager.Enqueue(nativeRequest),
                EnqueueDate = DateTimeOffset.Now,
                SourceUri = request.Uri,
                Source = item,
            };
            // Saved before polling starts, so a restart after this point finds the transfer again.
            await _persister.Update(ct, current => Option.Some(Saved(current).Add(data)));

            return Start(data);
        }

        /// <summary>
        /// Deferred, so each subscriber triggers the one-time load when it subscribes, not when
        /// this method is called; the subject then gives the current list.
        /// </summary>
        public IObservable<IImmutableList<ITransfer<T>>> GetAndObserveQueue()
            => Observable.DeferAsync(async ct =>
            {
                await EnsureLoaded(ct);
                return _queue.AsObservable();
            });

        /// <summary>
        /// Turns a missing or null saved value into an empty list, so callers can add and remove
        /// without checks.
        /// </summary>
        private static IImmutableList<TransferData<T>> Saved(Option<IImmutableList<TransferData<T>>> saved)
            => saved.SomeOrDefault(null) ?? ImmutableList<TransferData<T>>.Empty;

        /// <summary>
        /// For example, name "downloads" and an id give &lt;cache dir&gt;/downloads/&lt;id&gt;;
        /// Finish uses the same path to delete any file left over.
        /// </summary>
        private string GetDestination(string id) => Path.Combine(Application.Context.CacheDir.Path, _name, id);

        /// <summary>
        /// Restarts the polling of the transfers saved before, once.
        /// </summary>
        private async Task EnsureLoaded(CancellationToken ct)
        {
            await _gate.WaitAsync(ct);
            try
            {
                if (!_isLoaded)
                {
                    // Saved transfers restart with their stored system ids, so polling picks up
                    // downloads the system kept working on.
                    foreach (var data in Saved(await _persister.Load(ct)))
                    {
                        Start(data);
                    }
                    _isLoaded = true;
                }
            }
            finally
            {
                _gate.Release();
            }
        }

        private Transfer Start(TransferData<T> data)
        {
            var transfer = new Transfer(this, data);
            // The read, add and publish happen under one lock, so two transfers started at once
            // cannot overwrite each other's addition.
            lock (_queue)
            {
                _queue.OnNext(_queue.Value.Add(transfer));
            }
            // The timer fires at once and then every PollPeriod on the given scheduler; Polling is
            // kept so Finish can stop it.
            transfer.Polling = Observable
                .Timer(TimeSpan.Zero, PollPeriod, _scheduler)
                .Subscribe(_ => Poll(transfer));
            return transfer;
        }

        private void Poll(Transfer transfer)
        {
            // Finish sets the flag before it stops the timer, so ticks that are still due are
            // skipped here.
            if (transfer.IsOver)
            {
                return;
            }

            // Queries the one system row with this transfer's id; the cursor is closed in the
            // finally block, also on the early return.
            var cursor = _downloadManager.InvokeQuery(new DownloadManager.Query().SetFilterById(transfer.Data.NativeId));
            try
            {
                if (!cursor.MoveToFirst())
                {
                    // The system no longer knows this transfer.
                    _ = Finish(transfer, TransferProgress.CreateError());
                    return;
                }

                // Status and reason are read for every row, but the reason only matters for the
                // paused and failed cases.
                var status = (DownloadStatus)cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnStatus));
                var reason = cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnReason));
                var downloaded = cursor.GetLong(cursor.GetColumnIndex(DownloadManager.ColumnBytesDownloadedSoFar));
                var total = cursor.GetLong(cursor.GetColumnIndex(DownloadManager.ColumnTotalSizeBytes));
                switch (status)
                {
                    case DownloadStatus.Pending:
                        transfer.Report(TransferProgress.CreateWaiting());
                        break;
                    case DownloadStatus.Running:
                        // Each tick reports the bytes so far; Report drops a tick whose state and
                        // byte count are unchanged.
                        transfer.Report(TransferProgress.CreateDownload(0, null, downloaded, total));
                        break;
                    case DownloadStatus.Paused:
                        transfer.Report(TransferProgress.CreatePaused(0, 0, null, downloaded, total, ToPauseReason((DownloadPausedReason)reason)));
                        break;
                    case DownloadStatus.Successful:
                        // A successful download is reported as HTTP 200 with the downloaded byte
                        // count.
                        _ = Finish(transfer, TransferProgress.CreateCompleted(0, 200, downloaded));
                        break;
                    // Any other status, including failure, ends the transfer with an error mapped
                    // from the reason.
                    default:
                        _ = Finish(transfer, TransferProgress.CreateError(ToErrorReason(reason)));
                        break;
                }
            }
            finally
            {
                cursor.Close();
            }
        }

        /// <summary>
        /// Ends a transfer once: the system transfer is removed (after the handler has taken the file,
        /// for a completed one), the handler gets the result, the transfer leaves the queue and the
        /// saved list, and its final progress is sent last. A handler that fails makes it Failed.
        /// </summary>
        private async Task Finish(Transfer transfer, TransferProgress final)
        {
            // Exchange returns the previous value, so when a poll and a Cancel race here only the
            // first one gets 0 and goes on, and the other returns at once.
            if (Interlocked.Exchange(ref transfer.Over, 1) == 1)
            {
                return;
            }
            // Stops polling; Polling may still be null if Cancel comes before Start has set it.
            transfer.Polling?.Dispose();

            var data = transfer.Data;
            var isCompleted = final.State == TransferState.Completed;
            var content = default(FileInfo);
            if (isCompleted)
            {
                // Completing is sent before the handler runs, so observers can tell that the
                // download is done but not yet handed over.
                transfer.Report(TransferProgress.CreateCompleting(0, final.StatusCode, final.Downloaded ?? 0));
                // Prefers the path the system reports for the finished file and falls back to the
                // destination chosen at enqueue time.
                content = new FileInfo(_downloadManager.GetUriForDownloadedFile(data.NativeId)?.Path ?? GetDestination(data.Id));
            }
            else
            {
                // A transfer that did not complete has its system entry removed at once; a
                // completed one keeps its entry until after the handler.
                _downloadManager.Remove(data.NativeId);
            }

            try
            {
                // Uses CancellationToken.None, so no caller token can cut the handler off midway.
                await _handler.Complete(CancellationToken.None, new TransferResult<T>(data.Id, data.Source, data.SourceUri, data.EnqueueDate, final, content));
            }
            catch (Exception error)
            {
                this.Log().Error($"The transfer of {data.SourceUri} could not be completed.", error);
                // The error replaces the final progress, so observers see a failure even though
                // the download itself completed.
                final = TransferProgress.CreateError(ErrorReason.ApplicationError);
            }

            try
            {
                if (isCompleted)
                {
                    _downloadManager.Remove(data.NativeId);
                }
                // Whatever the handler did not take is left over and goes.
                var leftOver = GetDestination(data.Id);
                if (File.Exists(leftOver))
                {
                    File.Delete(leftOver);
                }

                // Uses the same lock as Start, so a removal and an addition at the same time do
                // not lose either.
                lock (_queue)
                {
                    _queue.OnNext(_queue.Value.Remove(transfer));
                }
                // Removes every saved entry with this id; an id that was never saved leaves the
                // list unchanged.
                await _persister.Update(CancellationToken.None, current => Option.Some(Saved(current).RemoveAll(d => d.Id == data.Id)));
            }
            catch (Exception error)
            {
                this.Log().Error($"The transfer of {data.SourceUri} could not be removed.", error);
            }
            finally
            {
                // In finally, so observers always get the final progress and completion, also when
                // cleanup throws.
                transfer.End(final);
            }
        }

        /// <summary>
        /// Paused reasons not listed here become Unknown.
        /// </summary>
        private static PauseReason ToPauseReason(DownloadPausedReason reason)
        {
            switch (reason)
            {
                case DownloadPausedReason.QueuedForWifi: return PauseReason.QueuedForWifi;
                case DownloadPausedReason.WaitingForNetwork: return PauseReason.WaitingForNetwork;
                case DownloadPausedReason.WaitingToRetry: return PauseReason.WaitingToRetry;
                default: return PauseReason.Unknown;
            }
        }

        /// <summary>
        /// The system gives either one of its error codes (1000 and up) or the HTTP status of the reply.
        /// </summary>
        private static ErrorReason ToErrorReason(int reason)
        {
            // For example, 404 maps to NotFound; 503 is not listed but lies between 300 and 599,
            // so it becomes UnhandledHttpCode; 1000 matches no case and lies outside that range,
            // so it becomes Unknown.
            switch (reason)
            {
                case 1001: return ErrorReason.FileError;
                case 1002: return ErrorReason.UnhandledHttpCode;
                case 1004: return ErrorReason.HttpDataError;
                case 1005: return ErrorReason.TooManyRedirects;
                case 1006: return ErrorReason.InsufficientSpace;
                case 1007: return ErrorReason.DeviceNotFound;
                case 1008: return ErrorReason.CannotResume;
                case 1009: return ErrorReason.FileAlreadyExists;
                case 400: return ErrorReason.BadRequest;
                case 401: return ErrorReason.Unauthorized;
                case 403: return ErrorReason.Forbidden;
                case 404: return ErrorReason.NotFound;
                case 500: return ErrorReason.InternalServerError;
                case 502: return ErrorReason.BadGateway;
                case 504: return ErrorReason.GatewayTimeout;
                default: return reason >= 300 && reason < 600 ? ErrorReason.UnhandledHttpCode : ErrorReason.Unknown;
            }
        }

        private sealed class Transfer : ITransfer<T>
        {
            private readonly BackgroundTransferService<T> _owner;
            /// <summary>
            /// Replays only the last progress, so a late subscriber starts from the current state.
            /// </summary>
            private readonly ReplaySubject<TransferProgress> _progress = new ReplaySubject<TransferProgress>(1);
            /// <summary>
            /// The last progress sent, compared with each new report to drop repeats.
            /// </summary>
            private TransferProgress _last;
            /// <summary>
            /// A public field because Interlocked.Exchange needs it by reference; 1 means the
            /// transfer has begun to finish.
            /// </summary>
            public int Over;

            public Transfer(BackgroundTransferService<T> owner, TransferData<T> data)
            {
                _owner = owner;
                Data = data;
                // Waiting is sent at once, so a subscriber sees a state before the first poll.
                Report(TransferProgress.CreateWaiting());
            }

            public TransferData<T> Data { get; }

            public IDisposable Polling { get; set; }

            /// <summary>
            /// A volatile read, so a poll on another thread sees the 1 written by Finish.
            /// </summary>
            public bool IsOver => Volatile.Read(ref Over) == 1;

            public T Source => Data.Source;

            /// <summary>
            /// Cancel goes through the same Finish as a poll, so cancelling a transfer that has
            /// already ended does nothing.
            /// </summary>
            public Task Cancel(CancellationToken ct) => _owner.Finish(this, TransferProgress.CreateCancelled());

            public IObservable<TransferProgress> GetAndObserveProgress() => _progress.AsObservable();

            /// <summary>
            /// A poll that finds nothing new sends nothing.
            /// </summary>
            public void Report(TransferProgress progress)
            {
                lock (_progress)
                {
                    // For example, of two Running reports with 4096 bytes each, the second is
                    // dropped; one with 8192 bytes would be sent.
                    if (_last != null && _last.State == progress.State && _last.Downloaded == progress.Downloaded)
                    {
                        return;
                    }
                    _last = progress;
                    _progress.OnNext(progress);
                }
            }

            /// <summary>
            /// End skips the repeat check and completes the stream, so it has to come last; the
            /// completed subject delivers no report after it.
            /// </summary>
            public void End(TransferProgress final)
            {
                lock (_progress)
                {
                    _last = final;
                    _progress.OnNext(final);
                    _progress.OnCompleted();
                }
            }
        }
    }
}
