/*
 * Wraps an IDataPersister2 either to read a default where nothing is stored, or to publish its
 * value as an observable. The observable form keeps the last value in a ReplayOneSubject, loads it
 * from the store once on first observation, and sends each update made through it; one semaphore
 * keeps that load and the updates from interleaving.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using velneNex.Umbrella.Observables;

namespace velneNex.Umbrella.Patterns.Persistence
{
	public static class DataPersisterExtensions
	{
		/// <summary>
		/// A persister that reads <paramref name="defaultValue"/> where <paramref name="persister"/> has nothing stored.
		/// </summary>
		public static IDataPersister2<T> DecorateWithDefaultValue<T>(this IDataPersister2<T> persister, T defaultValue)
			=> new DefaultValuePersister<T>(persister, defaultValue);

		/// <summary>
		/// A persister whose value can be observed: the stored value is read on <paramref name="scheduler"/>
		/// when first observed, and each update made through the returned persister is sent after it.
		/// </summary>
		public static IObservableDataPersister<T> ToObservablePersister<T>(this IDataPersister2<T> persister, IScheduler scheduler)
			=> new ObservablePersister<T>(persister, scheduler);

		private class DefaultValuePersister<T> : IDataPersister2<T>
		{
			private readonly IDataPersister2<T> _inner;
			private readonly T _defaultValue;

			public DefaultValuePersister(IDataPersister2<T> inner, T defaultValue)
			{
				_inner = inner;
				_defaultValue = defaultValue;
			}

			/// <summary>
			/// Only None is replaced; a stored value passes through unchanged.
			/// </summary>
			private Option<T> OrDefault(Option<T> value) => value.MatchSome() ? value : Option.Some(_defaultValue);

			public async Task<Option<T>> Load(CancellationToken ct) => OrDefault(await _inner.Load(ct));

			/// <summary>
			/// The updater sees the default where nothing is stored, and an updater returning None
			/// hands None to the inner persister, yet this call still returns Some(_defaultValue).
			/// </summary>
			public async Task<Option<T>> Update(CancellationToken ct, Func<Option<T>, Option<T>> updater)
				=> OrDefault(await _inner.Update(ct, current => updater(OrDefault(current))));
		}

		private class ObservablePersister<T> : IObservableDataPersister<T>
		{
			private readonly SemaphoreSlim _gate = new SemaphoreSlim(1, 1);
			private readonly IDataPersister2<T> _inner;
			private readonly IScheduler _scheduler;
			private readonly ReplayOneSubject<Option<T>> _value;
			/// <summary>
			/// An int so that Interlocked.Exchange can test and set it in one step.
			/// </summary>
			private int _isLoadStarted;
			/// <summary>
			/// Read and written only while _gate is held.
			/// </summary>
			private bool _isKnown;

			public ObservablePersister(IDataPersister2<T> inner, IScheduler scheduler)
			{
				_inner = inner;
				_scheduler = scheduler;
				_value = new ReplayOneSubject<Option<T>>(scheduler);
			}

			/// <summary>
			/// Reads the inner persister directly; the subject is neither read nor fed.
			/// </summary>
			public Task<Option<T>> Load(CancellationToken ct) => _inner.Load(ct);

			public async Task<Option<T>> Update(CancellationToken ct, Func<Option<T>, Option<T>> updater)
			{
				// Awaited before the try so a cancelled wait never releases a slot it did not
				// take.
				await _gate.WaitAsync(ct);
				try
				{
					var value = await _inner.Update(ct, updater);
					_isKnown = true;
					_value.OnNext(value);
					return value;
				}
				finally
				{
					_gate.Release();
				}
			}

			public IObservable<Option<T>> GetAndObserve()
				=> Observable.Defer(() =>
				{
					// Only the first subscriber starts the load; later ones get the subject's
					// replayed value.
					if (Interlocked.Exchange(ref _isLoadStarted, 1) == 0)
					{
						_scheduler.ScheduleAsync(async (_, ct) => await LoadFirstValue(ct));
					}
					return _value;
				});

			/// <summary>
			/// Sends the stored value, unless an update already sent a newer one.
			/// </summary>
			private async Task LoadFirstValue(CancellationToken ct)
			{
				await _gate.WaitAsync(ct);
				try
				{
					// An update that ran first already sent a newer value, which the load must not
					// overwrite.
					if (!_isKnown)
					{
						var value = await _inner.Load(ct);
						_isKnown = true;
						_value.OnNext(value);
					}
				}
				catch (Exception error)
				{
					_value.OnError(error);
				}
				finally
				{
					_gate.Release();
				}
			}
		}
	}
}
