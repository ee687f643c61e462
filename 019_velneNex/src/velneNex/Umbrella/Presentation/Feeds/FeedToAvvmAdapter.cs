using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Input;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.ActiveCommands;
using velneNex.Umbrella.Presentation.Feeds.Commands;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Web.Query.Cache;
using Uno;

namespace velneNex.Umbrella.Presentation.Feeds
{
	/// <summary>
	/// Adapter to convert a <see cref="IFeed{T}"/> into an <see cref="IAsyncValueViewModel{T}"/>.
	/// </summary>
	public class FeedToAvvmAdapter<T> : IAsyncValueViewModel<T>, IAsyncValueViewModel, IDisposable, IFeedToAvvmAdapter
	{
		private static int _instanceCount;
		private readonly Feed<T> _feed;
		private readonly IScheduler _scheduler;
		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();
		private readonly ReplayOneSubject<AsyncValueState> _fullState;

		private object _previousData;
		private int _isInitialized;

		/// <summary>
		/// Creates a new <see cref="FeedToAvvmAdapter{T}"/> instance.
		/// </summary>
		/// <param name="feed">The feed to adapt.</param>
		/// <param name="name">
		/// An identifier name for this adapter instance.
		/// If not specified, a name will be auto-generated, using the given feed name as suffix.
		/// </param>
		/// <param name="scheduler">
		/// The scheduler all actions are scheduled on (including backgound notification handling).
		/// <paramref name="feed"/> actions are decided by the feed itself.
		/// To be sure all actions are handled in the same thread, you should use the same scheduler here and in the given feed.
		/// </param>
		/// <param name="options">Options of the adapter behavior.</param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		public FeedToAvvmAdapter(
			Feed<T> feed,
			string name = null,
			IScheduler scheduler = null,
			FeedToAvvmAdapterOptions options = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = 0
		)
		{
			_feed = feed;
			_scheduler = scheduler ?? Schedulers.Default;

			AdapterOptions = options ?? FeedToAvvmAdapter.DefaultOptions;
			// The shared counter is only incremented when no name is given, so the numbers count
			// auto-named adapters only.
			Name = name ?? $"AVVM #{Interlocked.Increment(ref _instanceCount)} for feed {((IProgressReporter)feed).Name}";

			#region Fetch command

			// The refresh command is tied to _subscriptions, so disposing the adapter also
			// disposes the command.
			ActiveFetch = ActiveCommandToFeedAdapter.CreateRefresh<T>(feed, null, null, null, fileName, lineNumber)
				.DisposeWith(_subscriptions)
				.ToCommand();
			Fetch = new ActiveCommandProxy(ActiveFetch).DisposeWith(_subscriptions);

			#endregion

			// The initial Initialized state is replayed to every subscriber until ViewInitialized
			// pushes Pending.
			_fullState = new ReplayOneSubject<AsyncValueState>(_scheduler, initialValue: new AsyncValueState(AsyncValueDataState.Initialized));
			// The tracking subscription is made here in the constructor, so it sees every state
			// from the first one on.
			if(AdapterOptions.DisposingOptions.HasFlag(FeedToAvvmAdapterDisposingOptions.DisposeRemovedData))
			{
				BeginTryDisposeRemovedData();
			}
		}

		#region IAsyncValueViewModel<T> implementation

		/// <summary>
		/// The command to fetch (or re-fetch) the value.
		/// </summary>
		public ICommand Fetch { get; }

		/// <summary>
		/// Active version of the <see cref="Fetch"/> command.
		/// </summary>
		public IActiveCommand ActiveFetch { get; set; }

		/// <summary>
		/// Async value state and value.
		/// </summary>
		public IObservable<AsyncValueState> FullState => _fullState;

		/// <summary>
		/// Async value state (<see cref="AsyncValueDataState"/>).
		/// </summary>
		public IObservable<AsyncValueDataState> State => _fullState.Select(s => s.State);

		/// <summary>
		/// The value's container.
		/// </summary>
		public IObservable<ValueContext> Value => _fullState.Select(s => s.ValueContext);

		/// <summary>
		/// Error encountered while trying to fetch the value (can be a IAggregatedException).
		/// </summary>
		public IObservable<Exception> Error => _fullState.Select(s => s.Error);

		#endregion

		/// <summary>
		/// Options of the adapter behavior.
		/// </summary>
		public FeedToAvvmAdapterOptions AdapterOptions { get; private set; }

		public string Name { get; }

		/// <inheritdoc />
		public void ViewInitialized()
		{
			// Only the first call goes on; any later or concurrent call returns at once, so the
			// feed is subscribed to at most once per adapter.
			if(Interlocked.CompareExchange(ref _isInitialized, 1, 0) != 0)
			{
				return;
			}
			var context = ViewContext.GetForCurrentThread();
			// Pending is pushed right away on the calling thread, before the scheduled work runs,
			// so bindings leave Initialized even while the subscription is still queued.
			_fullState.OnNext(new AsyncValueState(AsyncValueDataState.Pending));
			_scheduler
				.ScheduleCore(null, (_, o) =>
				{
					// The view context is captured on the calling thread and re-applied here,
					// because this callback runs on _scheduler, which may be another thread.
					context.Apply();

					// Kept per subscription and closed over by the Select below. It picks Fetch or
					// Refetch for loading states, and once false it never becomes true again.
					var isWaitingForFirstValue = true;
					// Subscribe to IDataNotifications<T>, and translate it to IAsyncValueViewModel<T>.
					// Depending of the AdapterOptions, provide the informations slightly differently
					// (for instance to be able to not fail next loads).
					return _feed.GetAndObserveNotifications()
						.Select(notif =>
						{
							var outputIsFetching = notif.Status.HasFlag(FeedNotificationStatus.Fetching);
							var notifIsCurrentAndHasSuccess = notif.IsTransient();
							var notifIsNewAndHasSuccess = notif.Status.HasFlag(FeedNotificationStatus.Success);
							var notifIsNewAndHasError = notif.Status.HasFlag(FeedNotificationStatus.Error);
							var notifIsCancelled = notif.Status.HasFlag(FeedNotificationStatus.Cancellation);
							var adapterInfoOptions = AdapterOptions.OverrideOptions;
							var adapterInfoOverridesError = adapterInfoOptions == FeedToAvvmAdapterOverrideOptions.None || adapterInfoOptions.HasFlag(FeedToAvvmAdapterOverrideOptions.SomeOverridesError);
							var adapterInfoRevertsError = adapterInfoOptions.HasFlag(FeedToAvvmAdapterOverrideOptions.NoneOverridesError);

							if(outputIsFetching)
							{
								// Fetching states carry neither value nor error, so the view shows
								// loading only. Any earlier value stays in the previous replayed
								// state.
								var outputState = isWaitingForFirstValue ? AsyncValueDataState.Fetch : AsyncValueDataState.Refetch;
								ValueContext notifOutputValue = null;
								Exception notifOutputError = null;

								return new AsyncValueState(outputState, notifOutputValue, notifOutputError);
							}
							else if(notifIsCancelled
								&& !(notifIsNewAndHasSuccess && adapterInfoOverridesError)
								&& !(notifIsNewAndHasError && adapterInfoRevertsError)
							)
							{
								// A cancellation that still has a current success is shown as
								// loading, not as Cancelled.
								var outputState = notifIsCurrentAndHasSuccess ?
									(isWaitingForFirstValue ? AsyncValueDataState.Fetch : AsyncValueDataState.Refetch)
									: AsyncValueDataState.Cancelled
								;

								// Only a cancellation without a current success ends the wait for
								// the first value.
								if(!notifIsCurrentAndHasSuccess)
								{
									isWaitingForFirstValue = false;
								}

								// A value context is built for both a new success and a new error.
								// SomeOrDefault gives default(T) when the notification holds no
								// data, or none at all.
								ValueContext notifOutputValue = notifIsNewAndHasSuccess || notifIsNewAndHasError ? new ValueContext((notif.Data ?? Option.None<T>()).SomeOrDefault(), CachePolicy.Default) : null;
								Exception notifOutputError = notif.Error;

								return new AsyncValueState(outputState, notifOutputValue, notifOutputError);
							}
							else
							{
								// When Data holds nothing (or is absent), notifData keeps its default
								// value. It is only used below when there is a new success.
								var notifData = (notif.Data ?? Option.None<T>()).SomeOrDefault();

								if(notifIsCurrentAndHasSuccess)
								{
									// A transient notification keeps the adapter waiting until a
									// new success arrives, so the first cached value still reads
									// as Fetch rather than Refetch.
									isWaitingForFirstValue = isWaitingForFirstValue && !notifIsNewAndHasSuccess;
								}
								else
								{
									isWaitingForFirstValue = false;
								}

								// Example: the first transient notification with a new success
								// gives Refetch; a later one without success also gives Refetch. A
								// non-transient error gives Fail, and neither value nor error Empty.
								var outputState = notifIsCurrentAndHasSuccess ?
									(isWaitingForFirstValue ? AsyncValueDataState.Fetch : AsyncValueDataState.Refetch)
									: (notifIsNewAndHasSuccess ? AsyncValueDataState.Result : notifIsNewAndHasError ? AsyncValueDataState.Fail : AsyncValueDataState.Empty)
								;

								ValueContext notifOutputValue = notifIsNewAndHasSuccess ? new ValueContext(notifData, CachePolicy.Default) : null;
								Exception notifOutputError = notif.Error;

								return new AsyncValueState(outputState, notifOutputValue, notifOutputError);
							}
						})
						.DistinctUntilChanged()
						.Catch<AsyncValueState, Exception>(e => Observable.Return(new AsyncValueState(AsyncValueDataState.Cancelled, error: e), Scheduler.Immediate))
						.Subscribe(_fullState) // We put "Hot" observable into the ReplaySubject so we only subscribe once even if there is several binding.
						.DisposeWith(_subscriptions);
				})
				.DisposeWith(_subscriptions);
		}

		/// <summary>
		/// Not supported by this adapter.
		/// </summary>
		public void Clear()
		{
			// Clear is rejected, because the state can only come from the feed.
			throw new NotSupportedException("Cannot use the Clear() on a " + nameof(FeedToAvvmAdapter<T>) + ".");
		}

		private void BeginTryDisposeRemovedData()
		{
			// The replay subject first emits the Initialized state, which has no value. Since
			// _previousData starts as null, nothing is disposed for it.
			_fullState.Subscribe(currentState =>
				{
					var newData = currentState?.ValueContext?.Value;
					// This is a reference comparison, so the same instance emitted again is never
					// disposed. A state without a value (loading, refreshing) replaces nothing: the
					// view keeps showing the previous data meanwhile.
					if(currentState?.ValueContext != null && _previousData != newData)
					{
						// Dispose the old data on _scheduler, to respect how we schedule actions.
						switch(_previousData)
						{
							case IDisposable disp:
								// Disposal is deferred to _scheduler. It runs after _previousData
								// has already been moved to the new data.
								_scheduler.Schedule(() => disp.DisposeOrLog("Failed to dispose the previous data"));
								break;
							// For a collection, only the items that are IDisposable are disposed;
							// the collection itself is left alone.
							case IEnumerable enu:
								_scheduler.Schedule(() => enu.OfType<IDisposable>().DisposeAllOrLog("Failed to dispsoe an item of the previous data"));
								break;
						}
						_previousData = newData;
					}
				})
				.DisposeWith(_subscriptions);
		}

		public bool IsDisposed => _subscriptions.IsDisposed;

		public void Dispose()
		{
			// Disposing the subscriptions first stops the feed and the removed-data tracking, so
			// _previousData stays fixed as the last data shown.
			_subscriptions.Dispose();
			_fullState.Dispose();
			// This disposes synchronously, unlike the scheduled disposal of replaced data.
			if(AdapterOptions.DisposingOptions.HasFlag(FeedToAvvmAdapterDisposingOptions.DisposeDataOnDispose))
			{
				switch(_previousData)
				{
					case IDisposable disp:
						disp.DisposeOrLog("Failed to dispose the previous data");
						break;
					case IEnumerable enu:
						enu.OfType<IDisposable>().DisposeAllOrLog("Failed to dispsoe an item of the previous data");
						break;
				}
			}
		}
	}

	/// <summary>
	/// Options of the behavior of <see cref="FeedToAvvmAdapter{T}"/>.
	/// </summary>
	public class FeedToAvvmAdapterOptions
	{
		/// <summary>
		/// A single instance is shared by every adapter created without options.
		/// </summary>
		private static FeedToAvvmAdapterOptions _default = new FeedToAvvmAdapterOptions();

		/// <summary>
		/// Default instance of the options. Not meant to be modified.
		/// </summary>
		public static FeedToAvvmAdapterOptions Default => _default;

		/// <summary>
		/// Behavior around error management.
		/// </summary>
		public FeedToAvvmAdapterOverrideOptions OverrideOptions { get; set; }

		/// <summary>
		/// By default both flags are set, so replaced data and the data left at Dispose are both
		/// disposed.
		/// </summary>
		private FeedToAvvmAdapterDisposingOptions _disposingOptions = FeedToAvvmAdapterDisposingOptions.Default;

		/// <summary>
		/// Dispose the value given by the binded feed when it has been rejected (option DisposeRemovedData)
		/// (e.g. an data has been replaced by a new fetched one).
		/// </summary>
		/// <remarks>
		/// For the success of the disposal, use a <see cref="ITransformerAdapter{T}"/>
		/// to clone data instances before binding it to this adapter.
		/// Otherwise, the data so far shown deeper in the UI would be disposed, causing exceptions in its binding tree.
		/// </remarks>
		public FeedToAvvmAdapterDisposingOptions DisposingOptions => _disposingOptions;
	}

	/// <summary>
	/// Behavior around error management.
	/// </summary>
	[Flags]
	public enum FeedToAvvmAdapterOverrideOptions
	{
		/// <summary>
		/// Current value (e.g. an old cache) remains visible if an error occurs during the attempt to fetch the latest value.
		/// Equivalent to <see cref="SomeOverridesError"/>.
		/// </summary>
		None = 0,
		/// <summary>
		/// Current value (e.g. an old cache) remains visible if an error occurs during the attempt to fetch the latest value.
		/// Equivalent to <see cref="None"/>.
		/// </summary>
		SomeOverridesError = 1,
		/// <summary>
		/// No value (e.g. an old cache) is shown if an error occurs during the attempt to fetch the latest value.
		/// </summary>
		NoneOverridesError = 2,
		/// <summary>
		/// Both SomeOverridesError and NoneOverridesError (this value is pretty much pointless).
		/// </summary>
		SomeOrNoneOverridesError = 3,
		/// <summary>
		/// Equivalent to <see cref="None"/>
		/// </summary>
		Default = None,
		/// <summary>
		/// The value shown is kept when a fetch is cancelled with a new value (same as <see cref="SomeOverridesError"/>).
		/// </summary>
		KeepExisting = SomeOverridesError,
		/// <summary>
		/// What a cancelled fetch brings (value or error) replaces what is shown (same as <see cref="NoneOverridesError"/>).
		/// </summary>
		Replace = NoneOverridesError,
		/// <summary>
		/// A new value that comes with a cancelled fetch is rendered (same as <see cref="SomeOverridesError"/>).
		/// </summary>
		Render = SomeOverridesError,
		/// <summary>
		/// A new error that comes with a cancelled fetch is shown (same as <see cref="NoneOverridesError"/>).
		/// </summary>
		Indexing = NoneOverridesError,
		/// <summary>
		/// Both behaviors (same as <see cref="SomeOrNoneOverridesError"/>).
		/// </summary>
		All = SomeOrNoneOverridesError
	}

	/// <summary>
	/// Behavior around the disposal of old data.
	/// </summary>
	[Flags]
	public enum FeedToAvvmAdapterDisposingOptions
	{
		/// <summary>
		/// Disposal (if disposable) of the given data when it has been rejected
		/// (e.g. an data has been replaced by a new fetched one).
		/// </summary>
		DisposeRemovedData = 1,
		/// <summary>
		/// Disposal (if disposable) of the given data when this adapter in disposed.
		/// </summary>
		DisposeDataOnDispose = 2,
		/// <summary>
		/// Both disposal behaviors are enabled.
		/// </summary>
		Default = DisposeRemovedData | DisposeDataOnDispose
	}
}
