using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using Uno;
using velneNex.Umbrella.Patterns.Feeds.Tuples;

namespace velneNex.Umbrella.Patterns.Feeds.Diagnostics
{
	/// <summary>
	/// Base of the feeds computed from other feeds: the notifications are shared by the subscribers
	/// (the last one replayed), and a refresh is passed on to the parents.
	/// </summary>
	public abstract class OperatorFeed<T> : FeedBase<T>, IRefreshableFeed
	{
		private readonly object _gate = new object();
		private IObservable<IFeedNotification<T>> _shared;

		internal OperatorFeed(FeedMetadata meta, IReadOnlyCollection<IFeed> parents)
			: base(meta.Name, parents, meta.Property.Scheduler, meta.FileName, meta.LineNumber)
		{
		}

		internal OperatorFeed(string name, IReadOnlyCollection<IFeed> parents, IScheduler scheduler, string fileName, int lineNumber)
			: base(name, parents, scheduler ?? Concurrency.Schedulers.Default, fileName, lineNumber)
		{
		}

		/// <summary>
		/// Shared while subscribed; once the last subscriber left, the next one computes them anew from the parents
		/// (it is not replayed a value that may have changed meanwhile).
		/// </summary>
		protected sealed override IObservable<IFeedNotification<T>> CreateNotifications()
			=> Observable.Defer(() =>
			{
				lock (_gate)
				{
					return _shared ?? (_shared = Share());
				}
			});

		private IObservable<IFeedNotification<T>> Share()
		{
			IObservable<IFeedNotification<T>> shared = null;
			return shared = BuildNotifications()
				.Finally(() => Interlocked.CompareExchange(ref _shared, null, shared))
				.Replay(1)
				.RefCount();
		}

		protected abstract IObservable<IFeedNotification<T>> BuildNotifications();

		public virtual bool RegisterRefresh(Feed<Unit> signal)
		{
			var registered = false;
			foreach (var parent in Parents.OfType<IRefreshableFeed>())
			{
				registered |= parent.RegisterRefresh(signal);
			}
			return registered;
		}

		/// <summary>
		/// Creates a notification of this feed computed from the given parent notification.
		/// </summary>
		protected IFeedNotification<T> Derive(IFeedNotification parent, Option<T> data, Exception error = null, FeedProgress progress = null)
			=> new FeedNotification<T>(this, data, error ?? parent?.Error, progress ?? parent?.Progress, parent?.Tracker, parent == null ? default(ImmutableArray<IFeedNotification>) : ImmutableArray.Create(parent));
	}

	/// <summary>
	/// Projects the values of a feed.
	/// </summary>
	public class SelectFeed<TResult>
	{
		public static Feed<TResult> Create<TSource>(FeedMetadata meta, Feed<TSource> source, Func<TSource, TResult> selector)
			=> new SelectFeed<TSource, TResult>(meta, source, selector);
	}

	internal class SelectFeed<TSource, TResult> : OperatorFeed<TResult>
	{
		private readonly Feed<TSource> _source;
		private readonly Func<TSource, TResult> _selector;

		public SelectFeed(FeedMetadata meta, Feed<TSource> source, Func<TSource, TResult> selector)
			: base(meta, ImmutableList.Create<IFeed>(source))
		{
			_source = source;
			_selector = selector;
		}

		protected SelectFeed(Feed<TSource> source, Func<TSource, TResult> selector, string fileName, int lineNumber)
			: base("Select", ImmutableList.Create<IFeed>(source), source.Scheduler, fileName, lineNumber)
		{
			_source = source;
			_selector = selector;
		}

		protected override IObservable<IFeedNotification<TResult>> BuildNotifications()
			=> _source.GetAndObserveNotifications(this).Select(n =>
			{
				if (n.Data is null || !n.Data.MatchSome(out var value))
				{
					return Derive(n, n.Data is null ? null : Option.None<TResult>());
				}
				try
				{
					return Derive(n, Option.Some(_selector(value)));
				}
				catch (Exception error)
				{
					return Derive(n, null, error);
				}
			});
	}

	/// <summary>
	/// A <see cref="SelectFeed{TResult}"/> built by the legacy (cached) building.
	/// </summary>
	internal sealed class LegacySelectFeed<TSource, TResult> : SelectFeed<TSource, TResult>
	{
		public LegacySelectFeed(Feed<TSource> source, Func<TSource, TResult> selector, string fileName, int lineNumber)
			: base(source, selector, fileName, lineNumber)
		{
		}
	}

	/// <summary>
	/// Keeps the values of a feed which match a predicate; the others are seen as no value (None).
	/// </summary>
	public class WhereFeed<T> : OperatorFeed<T>
	{
		private readonly Feed<T> _source;
		private readonly Func<T, bool> _predicate;

		public WhereFeed(FeedMetadata meta, Feed<T> source, Func<T, bool> predicate)
			: base(meta, ImmutableList.Create<IFeed>(source))
		{
			_source = source;
			_predicate = predicate;
		}

		internal WhereFeed(Feed<T> source, Func<T, bool> predicate, string fileName, int lineNumber)
			: base("Where", ImmutableList.Create<IFeed>(source), source.Scheduler, fileName, lineNumber)
		{
			_source = source;
			_predicate = predicate;
		}

		protected override IObservable<IFeedNotification<T>> BuildNotifications()
			=> _source.GetAndObserveNotifications(this).Select(n =>
			{
				if (n.Data is null || !n.Data.MatchSome(out var value))
				{
					return Derive(n, n.Data);
				}
				try
				{
					return Derive(n, _predicate(value) ? n.Data : Option.None<T>());
				}
				catch (Exception error)
				{
					return Derive(n, null, error);
				}
			});
	}

	/// <summary>
	/// A <see cref="WhereFeed{T}"/> built by the legacy (cached) building.
	/// </summary>
	internal sealed class LegacyWhereFeed<T> : WhereFeed<T>
	{
		public LegacyWhereFeed(Feed<T> source, Func<T, bool> predicate, string fileName, int lineNumber)
			: base(source, predicate, fileName, lineNumber)
		{
		}
	}

	/// <summary>
	/// Passes the notifications of a feed on, but not the refreshes to it.
	/// </summary>
	internal sealed class LegacyBlockRefreshFeed<T> : OperatorFeed<T>
	{
		private readonly Feed<T> _source;

		public LegacyBlockRefreshFeed(Feed<T> source, string fileName, int lineNumber)
			: base(source.Name, ImmutableList.Create<IFeed>(source), source.Scheduler, fileName, lineNumber)
		{
			_source = source;
		}

		protected override IObservable<IFeedNotification<T>> BuildNotifications()
			=> _source.GetAndObserveNotifications(this).Select(n => Derive(n, n.Data));

		public override bool RegisterRefresh(Feed<Unit> signal) => false;
	}

	/// <summary>
	/// Combines the latest values of several feeds into one value.
	/// The value is None while one input has None, and absent while one input has no data yet.
	/// </summary>
	public sealed class CombineFeed<T> : OperatorFeed<T>
	{
		private readonly IImmutableList<IFeed> _inputs;
		private readonly ConstructTuple<T> _construct;

		public CombineFeed(FeedMetadata meta, IImmutableList<IFeed> inputs, ConstructTuple<T> construct)
			: base(meta, inputs.ToImmutableList())
		{
			_inputs = inputs;
			_construct = construct;
		}

		protected override IObservable<IFeedNotification<T>> BuildNotifications()
		{
			if (_inputs.Count == 0)
			{
				return Observable.Return<IFeedNotification<T>>(new FeedNotification<T>(this, Option.Some(_construct(new object[0], 0)), null, FeedProgress.Completed, null));
			}

			return _inputs
				.Select(input => input.GetAndObserveNotifications(this))
				.CombineLatest()
				.Select(Combine);
		}

		private IFeedNotification<T> Combine(IList<IFeedNotification> inputs)
		{
			var parents = inputs.ToImmutableArray();
			var progress = inputs.Aggregate(FeedProgress.Completed, (p, n) => p + n.Progress);
			var errors = inputs.Where(n => n.Error != null).Select(n => n.Error).ToArray();
			var error = errors.Length == 0 ? null : errors.Length == 1 ? errors[0] : new AggregateException(errors);
			var tracker = inputs.OrderByDescending(n => n.Id).First().Tracker;

			Option<T> data;
			if (inputs.Any(n => n.Data is null))
			{
				data = null;
			}
			else if (inputs.Any(n => n.Data.MatchNone()))
			{
				data = Option.None<T>();
			}
			else
			{
				var values = inputs.Select(n => { n.Data.MatchSome(out object v); return v; }).ToArray();
				try
				{
					data = Option.Some(_construct(values, 0));
				}
				catch (Exception e)
				{
					data = null;
					error = e;
				}
			}

			return new FeedNotification<T>(this, data, error, progress, tracker, parents);
		}
	}
}
