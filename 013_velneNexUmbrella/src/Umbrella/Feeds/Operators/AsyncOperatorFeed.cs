/*
 * Recomputes a value through a pluggable strategy for each source notification. Each subscription
 * subscribes to the refresh signals registered so far and then to the source. OnSource chooses, by
 * the options, whether to forward the source state or to run the strategy. Run takes a new
 * version, publishes a loading notification and hands the strategy a Context whose reports are
 * dropped once a newer run starts. FuncAsyncStrategy runs a delegate on the thread pool and
 * reports its result or error through that context.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Operators;

namespace Umbrella.Feeds.Operators
{
	/// <summary>
	/// A feed whose value is computed asynchronously (by a strategy) from each value of a source feed.
	/// While computing, the feed raises a transient notification with its previous value; a new source value or a
	/// refresh cancels the running operation.
	/// </summary>
	internal class AsyncOperatorFeed<TSource, TResult> : OperatorFeed<TResult>
	{
		private readonly Feed<TSource> _source;
		private readonly IFeedAsyncOperationStrategy<TSource, TResult> _strategy;
		private readonly AsyncOperatorFeedOptions _options;
		private ImmutableList<Feed<Unit>> _refreshSignals = ImmutableList<Feed<Unit>>.Empty;

		public AsyncOperatorFeed(string name, Feed<TSource> source, IFeedAsyncOperationStrategy<TSource, TResult> strategy, AsyncOperatorFeedOptions options = AsyncOperatorFeedOptions.None, string fileName = null, int lineNumber = 0)
			: base(name, ImmutableList.Create<IFeed>(source), source.Scheduler, fileName, lineNumber)
		{
			_source = source;
			_strategy = strategy;
			_options = options;
		}

		public AsyncOperatorFeed(FeedMetadata meta, Feed<TSource> source, IFeedAsyncOperationStrategy<TSource, TResult> strategy, AsyncOperatorFeedOptions options = AsyncOperatorFeedOptions.None)
			: base(meta, ImmutableList.Create<IFeed>(source))
		{
			_source = source;
			_strategy = strategy;
			_options = options;
		}

		public override bool RegisterRefresh(Feed<Unit> signal)
		{
			if (_options.HasFlag(AsyncOperatorFeedOptions.IgnoreRefresh))
			{
				return false;
			}
			// The list is read each time the notifications are subscribed, so a signal added
			// afterwards reaches only later subscriptions.
			ImmutableInterlocked.Update(ref _refreshSignals, s => s.Add(signal));
			return true;
		}

		protected override IObservable<IFeedNotification<TResult>> BuildNotifications()
			=> Observable.Create<IFeedNotification<TResult>>(observer =>
			{
				// Per-subscription state: the gate serializes source, refresh and strategy
				// reports, and version marks the latest run so that older runs' reports are
				// ignored.
				var gate = new object();
				var operation = new SerialDisposable();
				var subscriptions = new CompositeDisposable(operation);
				IFeedNotification<TSource> lastSource = null;
				Option<TResult> lastData = null;
				Exception lastError = null;
				var version = 0;

				void Publish(Option<TResult> data, Exception error, FeedProgress progress, IFeedNotification parent, PropagationTracker tracker)
				{
					lastData = data;
					lastError = error;
					observer.OnNext(new FeedNotification<TResult>(this, data, error, progress, tracker ?? parent?.Tracker, parent == null ? default(ImmutableArray<IFeedNotification>) : ImmutableArray.Create(parent)));
				}

				void Run(IFeedNotification<TSource> source, bool isRefresh, PropagationTracker tracker)
				{
					// For example, source A starts run 1 and source B starts run 2; a late report
					// from run 1 sees current 1 but version 2 and is dropped.
					var current = ++version;
					var context = new Context(this, source, isRefresh, tracker, (data, error, progress, keepData) =>
					{
						lock (gate)
						{
							if (current != version)
							{
								return; // A newer operation took over
							}
							// A report without progress is final, and only a final report
							// completes the tracker, passing along its error.
							progress = progress ?? FeedProgress.Completed;
							// UpdateProgress, and ReportError with keepData, pass no data, so the
							// last published data is republished instead.
							Publish(keepData ? lastData : data, error, progress + source.Progress, source, tracker);
							if (progress == FeedProgress.Completed)
							{
								tracker?.Report(FeedProgress.Completed, error);
							}
						}
					});

					// The strategy is invoked inside the gate; because the lock is reentrant, a
					// synchronous report on the same thread still gets through and comes after
					// this loading notification.
					Publish(lastData, null, FeedProgress.Indeterminate + source.Progress, source, tracker);
					// Assigning the SerialDisposable disposes the previous run's context and
					// strategy handle, so the old context drops further reports.
					operation.Disposable = new CompositeDisposable(context, _strategy.Invoke(context) ?? Disposable.Empty);
				}

				void OnSource(IFeedNotification<TSource> source)
				{
					lock (gate)
					{
						lastSource = source;
						// The branches are tested in order, and the first match decides; a skipped
						// strategy bumps the version so that even a report of the cancelled run
						// arriving late is stale.
						if (source.Data is null && source.Error == null && !_options.HasFlag(AsyncOperatorFeedOptions.InvokeStrategyForNoDataNorError))
						{
							++version;
							operation.Disposable = null;
							Publish(null, null, source.Progress, source, null);
						}
						else if (source.Error != null && !_options.HasFlag(AsyncOperatorFeedOptions.InvokeStrategyForError))
						{
							++version;
							operation.Disposable = null;
							Publish(null, source.Error, source.Progress, source, null);
						}
						else if (source.Data != null && source.Data.MatchNone() && !_options.HasFlag(AsyncOperatorFeedOptions.InvokeStrategyForNone))
						{
							++version;
							operation.Disposable = null;
							Publish(Option.None<TResult>(), null, source.Progress, source, null);
						}
						else if (source.Progress != FeedProgress.Completed && !_options.HasFlag(AsyncOperatorFeedOptions.InvokeStrategyWhileTransient))
						{
							// Waits for the authoritative value of the source, but tells that we are loading.
							Publish(lastData, lastError, FeedProgress.Indeterminate + source.Progress, source, source.Tracker);
						}
						else
						{
							Run(source, false, source.Tracker);
						}
					}
				}

				void OnRefresh(IFeedNotification signal)
				{
					lock (gate)
					{
						// A refresh reruns the strategy only when the last source notification
						// held Some; otherwise the signal's tracker is told at once that it
						// completed.
						if (lastSource != null && lastSource.Data != null && lastSource.Data.MatchSome())
						{
							Run(lastSource, true, signal.Tracker);
						}
						else
						{
							signal.Tracker?.Report(FeedProgress.Completed);
						}
					}
				}

				foreach (var signal in _refreshSignals)
				{
					// Only Some refresh notifications trigger a rerun; an error from a signal or
					// from the source ends this feed through OnError.
					subscriptions.Add(((IFeed<Unit>)signal).GetAndObserveNotifications(this)
						.Where(n => n.Data != null && n.Data.MatchSome())
						.Subscribe(OnRefresh, observer.OnError));
				}
				subscriptions.Add(_source.GetAndObserveNotifications(this).Subscribe(OnSource, observer.OnError));

				return subscriptions;
			});

		private sealed class Context : IFeedAsyncOperationContext<TSource, TResult>, IDisposable
		{
			private readonly AsyncOperatorFeed<TSource, TResult> _owner;
			private readonly Action<Option<TResult>, Exception, FeedProgress, bool> _report;
			/// <summary>
			/// Set to 1 with Interlocked.Exchange on dispose; from then on, each report method
			/// ignores its call.
			/// </summary>
			private int _isDisposed;

			public Context(AsyncOperatorFeed<TSource, TResult> owner, IFeedNotification<TSource> source, bool isRefresh, PropagationTracker tracker, Action<Option<TResult>, Exception, FeedProgress, bool> report)
			{
				_owner = owner;
				_report = report;
				OriginalNotification = source;
				IsRefresh = isRefresh;
				// The parameter is default(TSource) when the source has no data or None, which can
				// reach a strategy only through the InvokeStrategyFor options.
				Parameter = source.Data != null && source.Data.MatchSome(out var value) ? value : default(TSource);
			}

			public IScheduler Scheduler => _owner.Scheduler;

			public bool IsRefresh { get; }

			public IFeedNotification OriginalNotification { get; }

			public TSource Parameter { get; }

			public IObservable<IFeedNotification> GetAndObserveNotifications() => ((IFeed)_owner).GetAndObserveNotifications(null);

			public void ReportValue(Option<TResult> value, FeedProgress progress = null)
			{
				if (_isDisposed == 0) _report(value ?? Option.None<TResult>(), null, progress, false);
			}

			public void UpdateProgress(FeedProgress progress)
			{
				if (_isDisposed == 0) _report(null, null, progress, true);
			}

			public void ReportError(Exception error, bool keepData, FeedProgress progress = null)
			{
				if (_isDisposed == 0) _report(null, error, progress, keepData);
			}

			public void Dispose() => Interlocked.Exchange(ref _isDisposed, 1);
		}
	}

	/// <summary>
	/// Computes a value with an asynchronous method, given the parameter of the operation.
	/// A null result is seen as no value (None); the operation is cancelled when a newer one starts.
	/// </summary>
	internal sealed class FuncAsyncStrategy<TSource, TResult> : IFeedAsyncOperationStrategy<TSource, TResult>
	{
		private readonly FuncAsync<TSource, TResult> _operation;

		public FuncAsyncStrategy(FuncAsync<TSource, TResult> operation)
		{
			_operation = operation;
		}

		public IDisposable Invoke(IFeedAsyncOperationContext<TSource, TResult> context)
		{
			// Run stores the returned CancellationDisposable, so replacing the run cancels ct.
			var cancellation = new CancellationDisposable();
			var ct = cancellation.Token;
			Task.Run(async () =>
			{
				try
				{
					var result = await _operation(ct, context.Parameter);
					// A null result becomes None; for example, a lookup returning null publishes
					// None rather than Some(null).
					context.ReportValue(result == null ? Option.None<TResult>() : Option.Some(result));
				}
				catch (OperationCanceledException) when (ct.IsCancellationRequested)
				{
				}
				catch (Exception error)
				{
					// keepData false makes the error notification carry no data.
					context.ReportError(error, keepData: false);
				}
			});
			return cancellation;
		}
	}
}
