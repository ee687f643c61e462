using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Persistence;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// Creates the states of a feed store that are kept by a data persister.
	/// </summary>
	public static class DataPersisterFeedStoreExtensions
	{
		/// <summary>
		/// A state whose value is the one stored by <paramref name="persister"/>: it follows what the persister stores,
		/// and each value set or updated through the state is stored by the persister.
		/// </summary>
		public static State<T> StateFromDataPersister<T>(this IFeedStore store, IObservableDataPersister<T> persister, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var meta = FeedMetadata.Capture(fileName, lineNumber, FeedPropertyInfo.FindCurrent()?.Name ?? nameof(StateFromDataPersister));
			return new DataPersisterState<T>(new ValueState<T>(meta.Name, meta.Property.Scheduler, null, null, fileName, lineNumber), persister);
		}

		private sealed class DataPersisterState<T> : State<T>
		{
			private readonly ValueState<T> _inner;
			private readonly IObservableDataPersister<T> _persister;
			private readonly CompositeDisposable _subscriptions = new CompositeDisposable();

			public DataPersisterState(ValueState<T> inner, IObservableDataPersister<T> persister)
			{
				_inner = inner;
				_persister = persister;
				Set = SetValue;
				_subscriptions.Add(persister.GetAndObserve().Subscribe(value => _inner.Set(CancellationToken.None, value ?? Option.None<T>())));
			}

			public override string Name => _inner.Name;

			public override System.Reactive.Concurrency.IScheduler Scheduler => _inner.Scheduler;

			public override Feed<T> Get => _inner.Get;

			public override StateSetter<T> Set { get; }

			public override IEqualityComparer<T> Comparer => _inner.Comparer;

			// The value stored reaches the inner state once, through the persister's observation.
			private async Task SetValue(CancellationToken ct, Option<T> value)
			{
				await _persister.Update(ct, _ => value ?? Option.None<T>());
			}

			public override async Task<Func<Option<T>>> Update<TParam>(CancellationToken ct, TParam param, Func<Option<T>, TParam, Option<T>> updateSelector)
			{
				var stored = await _persister.Update(ct, current => updateSelector(current ?? Option.None<T>(), param) ?? Option.None<T>());
				return () => stored;
			}

			public override Task<Option<T>> GetValue(CancellationToken ct) => _persister.Load(ct);

			public override IDisposable Bind(Feed<T> source, string name = null, string fileName = null, int lineNumber = 0)
			{
				var subscription = ((IFeed<T>)source)
					.GetAndObserveNotifications()
					// Authoritative values only: a running intent gives its previous result again, as transient.
					.Where(n => n.Data != null && !n.IsTransient())
					.Select(n => Observable.FromAsync(ct => SetValue(ct, n.Data)))
					.Concat()
					.Subscribe(_ => { }, _ => { });
				_subscriptions.Add(subscription);
				return subscription;
			}

			public override void Dispose()
			{
				_subscriptions.Dispose();
				_inner.Dispose();
			}
		}
	}
}
