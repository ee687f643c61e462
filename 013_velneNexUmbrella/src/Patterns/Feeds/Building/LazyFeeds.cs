/*
 * Defers building each feed-store property until it is first used. A LazyFeedProperty holds a
 * factory and its owner. On the first read of Value, once SetOwner has been called, it runs the
 * factory while the property is the current FeedPropertyInfo, so feeds built inside take its name
 * and scheduler. The Lazy* types derive from the matching feed, state, intent or collection-feed
 * base and forward their members to that Value. Name and Scheduler answer without building
 * anything. LazyState and LazyCollectionFeed wrap Get and Source in a nested LazyFeed, so those
 * parts can be handed out before the whole value is built.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Patterns.Laziness;
using Uno;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.Feeds.Mutators;

namespace velneNex.Umbrella.Patterns.Feeds.Building
{
	/// <summary>
	/// Marks the factories of the lazy feed properties.
	/// </summary>
	[AttributeUsage(AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class LazyFeedAttribute : Attribute
	{
	}

	/// <summary>
	/// The feed property being built; the feeds built meanwhile take its scheduler and name.
	/// </summary>
	public sealed class FeedPropertyInfo : ILazyFeedProperty
	{
		/// <summary>
		/// AsyncLocal lets the current property flow into async continuations of the code that set
		/// it, while other concurrent flows keep their own value; Enter sets it, and FindCurrent
		/// reads it.
		/// </summary>
		private static readonly AsyncLocal<FeedPropertyInfo> _current = new AsyncLocal<FeedPropertyInfo>();
		/// <summary>
		/// May be null: Scheduler then falls back to the owner's scheduler, then to
		/// Schedulers.Default.
		/// </summary>
		private readonly IScheduler _scheduler;

		internal FeedPropertyInfo(string name, FeedKind kind, IFeedStore owner, string fileName, int lineNumber, IScheduler scheduler)
		{
			Name = name;
			Kind = kind;
			Owner = owner;
			FileName = fileName;
			LineNumber = lineNumber;
			_scheduler = scheduler;
		}

		public string Name { get; }

		public FeedKind Kind { get; }

		public IFeedStore Owner { get; }

		public string FileName { get; }

		public int LineNumber { get; }

		/// <summary>
		/// The scheduler of the feeds built for this property.
		/// </summary>
		public IScheduler Scheduler => _scheduler ?? Owner?.Scheduler ?? Schedulers.Default;

		/// <summary>
		/// The feed property being built, or null.
		/// </summary>
		public static FeedPropertyInfo FindCurrent() => _current.Value;

		/// <summary>
		/// Makes a property without owner the current one, until the result is disposed.
		/// </summary>
		public static IDisposable Dynamic(string name, string fileName, int lineNumber, IScheduler scheduler)
			=> Enter(CreateDynamic(name, fileName, lineNumber, scheduler));

		/// <summary>
		/// Has no owner and kind Feed, so its Scheduler is the given one or Schedulers.Default;
		/// unlike Dynamic, it does not make the property current.
		/// </summary>
		internal static FeedPropertyInfo CreateDynamic(string name, string fileName, int lineNumber, IScheduler scheduler)
			=> new FeedPropertyInfo(name, FeedKind.Feed, null, fileName, lineNumber, scheduler);

		/// <summary>
		/// Scopes nest: entering A and then B, then disposing B's scope, makes A current again,
		/// because each scope restores the value it found.
		/// </summary>
		internal static IDisposable Enter(FeedPropertyInfo property)
		{
			var previous = _current.Value;
			_current.Value = property;
			return System.Reactive.Disposables.Disposable.Create(() => _current.Value = previous);
		}
	}

	/// <summary>
	/// A feed property of <typeparamref name="TOwner"/>: its value is created by the factory, from the owner, on first read.
	/// </summary>
	public sealed class LazyFeedProperty<TOwner, TFeed> : ILazyProperty<TFeed>, ISupportLazyOwnership<TOwner>
		where TFeed : class
	{
		/// <summary>
		/// Creates the value of the property from its owner.
		/// </summary>
		public delegate TFeed Factory(TOwner that);

		private readonly object _gate = new object();
		private readonly Factory _factory;
		/// <summary>
		/// TrySetResult is called inside the lock in Value, and RunContinuationsAsynchronously
		/// keeps awaiters of MaterializedAwaiter from running inline there.
		/// </summary>
		private readonly TaskCompletionSource<object> _materialized = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
		private TOwner _owner;
		/// <summary>
		/// Kept apart from _owner, because a default or null owner still counts as given once
		/// SetOwner ran.
		/// </summary>
		private bool _hasOwner;
		/// <summary>
		/// Null means not built yet: the factory may not return null, so IsMaterialized and the
		/// lock-free fast path can rely on it.
		/// </summary>
		private TFeed _value;

		public LazyFeedProperty(string name, FeedKind kind, Factory factory, string fileName, int lineNumber)
		{
			Name = name;
			Kind = kind;
			_factory = factory;
			FileName = fileName;
			LineNumber = lineNumber;
		}

		public string Name { get; }

		public FeedKind Kind { get; }

		public string FileName { get; }

		public int LineNumber { get; }

		/// <summary>
		/// Non-null only when the owner implements IFeedStore; otherwise Scheduler uses
		/// Schedulers.Default.
		/// </summary>
		public IFeedStore Owner => _owner as IFeedStore;

		public IScheduler Scheduler => Owner?.Scheduler ?? Schedulers.Default;

		/// <summary>
		/// Read without the lock, so it only tells whether a value had been built at the time of
		/// the read.
		/// </summary>
		public bool IsMaterialized => _value != null;

		internal Task MaterializedAwaiter => _materialized.Task;

		/// <summary>
		/// A later call replaces the owner, but a value already built keeps the owner it was built
		/// from.
		/// </summary>
		public void SetOwner(TOwner owner)
		{
			lock (_gate)
			{
				_owner = owner;
				_hasOwner = true;
			}
		}

		/// <summary>
		/// The value, created on first read; the owner must have been given.
		/// </summary>
		public TFeed Value
		{
			get
			{
				// Double-checked: once built, reads skip the lock; the check inside the lock makes
				// concurrent first reads run the factory only once.
				if (_value != null)
				{
					return _value;
				}
				lock (_gate)
				{
					if (_value == null)
					{
						// Nothing is built here, so a read after SetOwner still succeeds.
						if (!_hasOwner)
						{
							throw new InvalidOperationException($"The feed property '{Name}' is read before its owner initialized its feeds.");
						}
						// The scheduler given is null, so feeds built by the factory take this
						// property's name and the owner's scheduler; using restores the previous
						// current property even when the factory throws.
						using (FeedPropertyInfo.Enter(new FeedPropertyInfo(Name, Kind, Owner, FileName, LineNumber, null)))
						{
							// When the factory throws, _value stays null and the awaiter stays
							// pending, so the next read runs the factory again.
							_value = _factory(_owner) ?? throw new InvalidOperationException($"The factory of the feed property '{Name}' returned null.");
						}
						// Signals only after _value is assigned, so awaiters find the value built.
						_materialized.TrySetResult(null);
					}
					return _value;
				}
			}
		}
	}

	/// <summary>
	/// The lazy feed property of a feed store.
	/// </summary>
	public sealed class LazyFeed<TOwner, T> : Feed<T>, ISupportLazyOwnership<TOwner>, ILazyFeed, IRefreshableFeed
	{
		private readonly LazyFeedProperty<TOwner, Feed<T>> _property;

		public LazyFeed(LazyFeedProperty<TOwner, Feed<T>> property)
			: base(property.Name, property.FileName, property.LineNumber)
		{
			_property = property;
		}

		public void SetOwner(TOwner owner) => _property.SetOwner(owner);

		public Task MaterializedAwaiter => _property.MaterializedAwaiter;

		/// <summary>
		/// Answered from the property without building the feed.
		/// </summary>
		protected internal override IScheduler Scheduler => _property.Scheduler;

		/// <summary>
		/// Reading Value builds the wrapped feed, or throws if no owner was set.
		/// </summary>
		internal override IReadOnlyCollection<IFeed> Parents => new IFeed[] { _property.Value };

		/// <summary>
		/// Defer builds the wrapped feed when the notifications are subscribed, not when this
		/// method is called.
		/// </summary>
		internal override IObservable<IFeedNotification<T>> GetAndObserveNotifications(IProgressReporter child = null)
			=> Observable.Defer(() => ((IFeed<T>)_property.Value).GetAndObserveNotifications(child));

		/// <summary>
		/// Builds the wrapped feed; returns false when it is not refreshable.
		/// </summary>
		public bool RegisterRefresh(Feed<Unit> signal) => _property.Value is IRefreshableFeed refreshable && refreshable.RegisterRefresh(signal);
	}

	/// <summary>
	/// The lazy feed-with-input property of a feed store.
	/// </summary>
	public sealed class LazyFeed<TOwner, TIn, TOut> : Feed<TIn, TOut>, ISupportLazyOwnership<TOwner>, IDisposable
	{
		private readonly LazyFeedProperty<TOwner, Feed<TIn, TOut>> _property;

		public LazyFeed(LazyFeedProperty<TOwner, Feed<TIn, TOut>> property)
			: base(property)
		{
			_property = property;
		}

		public void SetOwner(TOwner owner) => _property.SetOwner(owner);

		public void Dispose()
		{
		}
	}

	/// <summary>
	/// The lazy state property of a feed store.
	/// </summary>
	public sealed class LazyState<TOwner, T> : State<T>, ISupportLazyOwnership<TOwner>, ILazyFeed
	{
		private readonly LazyFeedProperty<TOwner, State<T>> _property;
		/// <summary>
		/// A lazy feed over the built state's Get, so Get can be handed out before the state is
		/// built; its own factory ignores the owner and reads _property.Value.
		/// </summary>
		private readonly LazyFeed<TOwner, T> _get;

		public LazyState(LazyFeedProperty<TOwner, State<T>> property)
		{
			_property = property;
			_get = new LazyFeed<TOwner, T>(new LazyFeedProperty<TOwner, Feed<T>>(property.Name, FeedKind.Feed, _ => _property.Value.Get, property.FileName, property.LineNumber));
		}

		/// <summary>
		/// Both properties need the owner: reading _get without one throws, even though its factory
		/// only uses _property.
		/// </summary>
		public void SetOwner(TOwner owner)
		{
			_property.SetOwner(owner);
			_get.SetOwner(owner);
		}

		public Task MaterializedAwaiter => _property.MaterializedAwaiter;

		/// <summary>
		/// Name and Scheduler come from the property without building the state; the members below
		/// build it.
		/// </summary>
		public override string Name => _property.Name;

		public override IScheduler Scheduler => _property.Scheduler;

		public override Feed<T> Get => _get;

		public override StateSetter<T> Set => _property.Value.Set;

		public override IEqualityComparer<T> Comparer => _property.Value.Comparer;

		public override Task<Func<Option<T>>> Update<TParam>(CancellationToken ct, TParam param, Func<Option<T>, TParam, Option<T>> updateSelector)
			=> _property.Value.Update(ct, param, updateSelector);

		public override Task<Option<T>> GetValue(CancellationToken ct) => _property.Value.GetValue(ct);

		public override IDisposable Bind(Feed<T> source, string name = null, string fileName = null, int lineNumber = 0)
			=> _property.Value.Bind(source, name, fileName, lineNumber);

		/// <summary>
		/// Disposes the state that the factory built; a lazy state that it handed out (a service's) is its own store's to dispose.
		/// </summary>
		public override void Dispose()
		{
			// IsMaterialized is checked first, so Dispose never runs the factory, which reading
			// Value would do, or throw without an owner.
			if (_property.IsMaterialized && !(_property.Value is ILazyFeed))
			{
				_property.Value.Dispose();
			}
		}
	}

	/// <summary>
	/// The lazy intent property of a feed store.
	/// </summary>
	public sealed class LazyIntent<TOwner, TResult> : Intent<TResult>, ISupportLazyOwnership<TOwner>
	{
		private readonly LazyFeedProperty<TOwner, Intent<TResult>> _property;

		public LazyIntent(LazyFeedProperty<TOwner, Intent<TResult>> property)
			: base(property.Name, property.FileName, property.LineNumber)
		{
			_property = property;
		}

		public void SetOwner(TOwner owner) => _property.SetOwner(owner);

		/// <summary>
		/// Available before the intent is built; Parameter, Close, Mutators and Executor build it.
		/// </summary>
		protected internal override IScheduler Scheduler => _property.Scheduler;

		public override ClosedFeed Parameter => _property.Value.Parameter;

		internal override FuncAsync<object[], TResult> Close => _property.Value.Close;

		internal override System.Collections.Immutable.ImmutableList<IMutator> Mutators => _property.Value.Mutators;

		internal override IntentExecutor<TResult> Executor => _property.Value.Executor;
	}

	/// <summary>
	/// The lazy intent-with-parameter property of a feed store.
	/// </summary>
	public sealed class LazyIntent<TOwner, TParam, TResult> : Intent<TParam, TResult>, ISupportLazyOwnership<TOwner>
	{
		private readonly LazyFeedProperty<TOwner, Intent<TParam, TResult>> _property;

		public LazyIntent(LazyFeedProperty<TOwner, Intent<TParam, TResult>> property)
			: base(property.Name, property.FileName, property.LineNumber)
		{
			_property = property;
		}

		public void SetOwner(TOwner owner) => _property.SetOwner(owner);

		/// <summary>
		/// Answered without building; the members below read Value and build the intent.
		/// </summary>
		protected internal override IScheduler Scheduler => _property.Scheduler;

		public override OpenedFeed<TParam> Parameter => _property.Value.Parameter;

		internal override FuncAsync<object[], TResult> Close => _property.Value.Close;

		internal override System.Collections.Immutable.ImmutableList<IMutator> Mutators => _property.Value.Mutators;

		internal override IntentExecutor<TResult> Executor => _property.Value.Executor;
	}

	/// <summary>
	/// The lazy collection feed property of a feed store.
	/// </summary>
	public sealed class LazyCollectionFeed<TOwner, T> : CollectionFeed<T>, ISupportLazyOwnership<TOwner>
		where T : class, Uno.Equality.IKeyEquatable<T>
	{
		private readonly LazyFeedProperty<TOwner, CollectionFeed<T>> _property;
		/// <summary>
		/// Lazy over the built collection feed's Source, with kind CollectionFeed, so Source can be
		/// handed out before the collection feed is built.
		/// </summary>
		private readonly LazyFeed<TOwner, FeedCollection<T>> _source;

		public LazyCollectionFeed(LazyFeedProperty<TOwner, CollectionFeed<T>> property)
		{
			_property = property;
			_source = new LazyFeed<TOwner, FeedCollection<T>>(new LazyFeedProperty<TOwner, Feed<FeedCollection<T>>>(property.Name, FeedKind.CollectionFeed, _ => _property.Value.Source, property.FileName, property.LineNumber));
		}

		/// <summary>
		/// Both need the owner, because reading _source builds _property through its factory.
		/// </summary>
		public void SetOwner(TOwner owner)
		{
			_property.SetOwner(owner);
			_source.SetOwner(owner);
		}

		public override string Name => _property.Name;

		public override Feed<FeedCollection<T>> Source => _source;
	}

	/// <summary>
	/// The lazy collection-feed-with-input property of a feed store.
	/// </summary>
	public sealed class LazyCollectionFeed<TOwner, TIn, TOutItem> : CollectionFeed<TIn, TOutItem>, ISupportLazyOwnership<TOwner>
		where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
	{
		private readonly LazyFeedProperty<TOwner, CollectionFeed<TIn, TOutItem>> _property;

		public LazyCollectionFeed(LazyFeedProperty<TOwner, CollectionFeed<TIn, TOutItem>> property)
		{
			_property = property;
		}

		public void SetOwner(TOwner owner) => _property.SetOwner(owner);

		public override string Name => _property.Name;

		/// <summary>
		/// Unlike the one-type collection feed, Source reads Value directly, so it builds the
		/// collection feed.
		/// </summary>
		public override Feed<TIn, FeedCollection<TOutItem>> Source => _property.Value.Source;
	}
}
