/*
 * Two feeds derived from one source. StoredFeed writes each completed Some value of its source
 * into a State through a write function, and otherwise shows a value read back from the state.
 * ObjectMutationFeed forwards its source and lets the mutations of mutators rewrite the latest
 * value. Both keep a per-subscription order: StoredFeed processes one notification at a time, and
 * ObjectMutationFeed publishes under one gate shared by the source and all mutations.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Mutators;

namespace Umbrella.Feeds.Operators
{
	/// <summary>
	/// A feed whose values are kept in a state: each authoritative value of the source is written to the state,
	/// and while the source has no authoritative value yet, the value read from the state is given instead.
	/// </summary>
	internal class StoredFeed<T, TState> : OperatorFeed<T>
	{
		private readonly Feed<T> _source;
		private readonly State<TState> _state;
		/// <summary>
		/// Receives the source notification and the stored state, and gives the value to show; a
		/// null or None result falls back to the source data.
		/// </summary>
		private readonly Func<IFeedNotification<T>, Option<TState>, Option<T>> _read;
		/// <summary>
		/// Receives the current state, the new value and its notification, and gives the new state.
		/// </summary>
		private readonly Func<Option<TState>, T, IFeedNotification, Option<TState>> _write;

		public StoredFeed(FeedMetadata meta, Feed<T> source, State<TState> state, Func<IFeedNotification<T>, Option<TState>, Option<T>> read, Func<Option<TState>, T, IFeedNotification, Option<TState>> write)
			: base(meta, ImmutableList.Create<IFeed>(source))
		{
			_source = source;
			_state = state;
			_read = read;
			_write = write;
		}

		protected StoredFeed(string name, Feed<T> source, State<TState> state, Func<IFeedNotification<T>, Option<TState>, Option<T>> read, Func<Option<TState>, T, IFeedNotification, Option<TState>> write, string fileName, int lineNumber)
			: base(name, ImmutableList.Create<IFeed>(source), source.Scheduler, fileName, lineNumber)
		{
			_source = source;
			_state = state;
			_read = read;
			_write = write;
		}

		protected override IObservable<IFeedNotification<T>> BuildNotifications()
			=> _source
				.GetAndObserveNotifications(this)
				.Select(n => Observable.FromAsync(async ct =>
				{
					// Only a completed Some value is written; Update receives the notification as
					// its parameter, so a ValueState tags its new value with that notification's
					// tracker.
					if (n.Data != null && n.Data.MatchSome(out var value) && !n.Progress.IsTransient())
					{
						await _state.Update(ct, n, (current, notification) => _write(current, value, notification));
						return Derive(n, n.Data);
					}

					// Reached for None, no data or transient notifications, which are read but
					// never written.
					var stored = _read(n, await _state.GetValue(ct));
					// The stored value wins only when the source has no data or is transient; a
					// completed None or an error keeps the source's own data.
					if (stored != null && stored.MatchSome() && (n.Data is null || n.Progress.IsTransient()))
					{
						return Derive(n, stored);
					}
					return Derive(n, n.Data);
				}))
				.Concat();
	}

	/// <summary>
	/// A <see cref="StoredFeed{T, TState}"/> built by the legacy (cached) building.
	/// </summary>
	internal sealed class LegacyStoredFeed<T, TState> : StoredFeed<T, TState>
	{
		/// <summary>
		/// Always named "Stored".
		/// </summary>
		public LegacyStoredFeed(Feed<T> source, State<TState> state, Func<IFeedNotification<T>, Option<TState>, Option<T>> read, Func<Option<TState>, T, IFeedNotification, Option<TState>> write, string fileName, int lineNumber)
			: base("Stored", source, state, read, write, fileName, lineNumber)
		{
		}
	}

	/// <summary>
	/// A feed whose value is updated by the mutations of mutators (e.g. intents): each mutation applies its operations
	/// to the current value; the next value of the source replaces the mutated one.
	/// </summary>
	internal sealed class ObjectMutationFeed<T> : OperatorFeed<T>
	{
		private readonly Feed<T> _source;
		private readonly IMutatorsProvider[] _providers;
		private readonly MutatorRefreshMode _refreshMode;

		public ObjectMutationFeed(FeedMetadata meta, Feed<T> source, IMutatorsProvider[] providers, MutatorRefreshMode refreshMode = MutatorRefreshMode.Default)
			: base(meta, ImmutableList.Create<IFeed>(source))
		{
			_source = source;
			_providers = providers;
			_refreshMode = refreshMode;
		}

		protected override IObservable<IFeedNotification<T>> BuildNotifications()
			=> Observable.Create<IFeedNotification<T>>(observer =>
			{
				var gate = new object();
				// The latest published notification, shared by the source handler and the mutation
				// contexts under the gate.
				IFeedNotification<T> current = null;
				var subscriptions = new CompositeDisposable();

				subscriptions.Add(_source.GetAndObserveNotifications(this).Subscribe(n =>
				{
					lock (gate)
					{
						// A new source notification replaces any value produced by mutations.
						current = Derive(n, n.Data);
						observer.OnNext(current);
					}
				}, observer.OnError));

				// Mutators are gathered once per subscription, keeping only the Entity ones that
				// are IMutator<T>.
				var mutators = _providers
					.SelectMany(p => p.GetMutators<T>(MutatorKind.Entity))
					.OfType<IMutator<T>>();
				foreach (var mutator in mutators)
				{
					subscriptions.Add(mutator
						.ObserveMutations()
						.Select(mutation => Observable.FromAsync(ct => mutation.Apply(ct, new Context(this, mutation, () => current, n =>
						{
							lock (gate)
							{
								current = n;
								observer.OnNext(n);
							}
						}))))
						.Concat()
						.Subscribe(_ => { }, observer.OnError));
				}

				return subscriptions;
			});

		private sealed class Context : IMutationContext<T>
		{
			private readonly ObjectMutationFeed<T> _feed;
			private readonly IMutation<T> _mutation;
			private readonly Func<IFeedNotification<T>> _current;
			private readonly Action<IFeedNotification<T>> _publish;

			public Context(ObjectMutationFeed<T> feed, IMutation<T> mutation, Func<IFeedNotification<T>> current, Action<IFeedNotification<T>> publish)
			{
				_feed = feed;
				_mutation = mutation;
				_current = current;
				_publish = publish;
			}

			public void Update(MutationPredicate<T> filter, MutationOperation<T> operation, FeedProgress progress = null, bool isLastUpdate = false)
			{
				// The current value is read when Update runs, not when the context was built, so
				// the update sees earlier mutations; without a filter, the operation always
				// applies.
				var current = _current();
				var value = current?.Data ?? Option.None<T>();
				if (filter == null || filter(value))
				{
					_publish(new FeedNotification<T>(_feed, operation(value), null, progress, _mutation.Tracker, current == null ? default(ImmutableArray<IFeedNotification>) : ImmutableArray.Create<IFeedNotification>(current)));
				}
			}

			public void Refresh(MutationPredicate<T> filter)
			{
			}
		}
	}
}
