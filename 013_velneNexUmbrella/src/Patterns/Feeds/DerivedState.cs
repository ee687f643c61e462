/*
 * Builds a state that shows a part of another state. An inner ValueState holds the part and feeds
 * Get. A subscription made in the constructor maps each source value through read and sets the
 * inner state when the part changes. Set, Update and Bind never touch the inner state directly:
 * they write into the source through write, and the change comes back through that subscription.
 * GetValue reads the source, not the inner state.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// Creates the states that show a part of another state.
	/// </summary>
	public static class DerivedStateExtensions
	{
		/// <summary>
		/// A state whose value is read from the value of <paramref name="state"/>; setting it writes into that state
		/// the value that <paramref name="write"/> makes from the current one and the new part.
		/// </summary>
		public static State<TOut> StateFromState<T, TOut>(this State<T> state, Func<Option<T>, Option<TOut>> read, FuncAsync<Option<T>, Option<TOut>, Option<T>> write, IEqualityComparer<TOut> comparer = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			// The name is the current feed property's name, or StateFromState outside of one; only
			// meta.Name is used, because the scheduler comes from the source state.
			var meta = FeedMetadata.Capture(fileName, lineNumber, FeedPropertyInfo.FindCurrent()?.Name ?? nameof(StateFromState));
			return new DerivedState<T, TOut>(new ValueState<TOut>(meta.Name, state.Scheduler, null, comparer, fileName, lineNumber), state, read, write);
		}

		/// <summary>
		/// A state whose value is read from the value of <paramref name="state"/> (see <see cref="StateFromState{T, TOut}(State{T}, Func{Option{T}, Option{TOut}}, FuncAsync{Option{T}, Option{TOut}, Option{T}}, IEqualityComparer{TOut}, string, int)"/>).
		/// </summary>
		public static State<TOut> StateFromState<T, TOut>(this IFeedStore store, State<T> state, Func<Option<T>, Option<TOut>> read, FuncAsync<Option<T>, Option<TOut>, Option<T>> write, IEqualityComparer<TOut> comparer = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> state.StateFromState(read, write, comparer, fileName, lineNumber);

		private sealed class DerivedState<T, TOut> : State<TOut>
		{
			/// <summary>
			/// Holds the last part read from the source; Get and Comparer are its own.
			/// </summary>
			private readonly ValueState<TOut> _inner;
			private readonly State<T> _source;
			private readonly Func<Option<T>, Option<TOut>> _read;
			private readonly FuncAsync<Option<T>, Option<TOut>, Option<T>> _write;
			private readonly CompositeDisposable _subscriptions = new CompositeDisposable();

			public DerivedState(ValueState<TOut> inner, State<T> source, Func<Option<T>, Option<TOut>> read, FuncAsync<Option<T>, Option<TOut>, Option<T>> write)
			{
				_inner = inner;
				_source = source;
				_read = read;
				_write = write;
				// Every write goes through SetValue, so the source stays the one place where the
				// value lives.
				Set = SetValue;
				// Notifications without data are skipped. DistinctUntilChanged with the inner
				// comparer drops changes of the source that leave the part equal: with read taking
				// A, {A=1,B=2} then {A=1,B=3} both give Some(1), and the second is not set again.
				_subscriptions.Add(((IFeed<T>)source.Get)
					.GetAndObserveNotifications()
					.Where(n => n.Data != null)
					.Select(n => Read(n.Data))
					.DistinctUntilChanged(new OptionComparer(inner.Comparer))
					.Subscribe(value => _inner.Set(CancellationToken.None, value)));
			}

			public override string Name => _inner.Name;

			public override IScheduler Scheduler => _inner.Scheduler;

			public override Feed<TOut> Get => _inner.Get;

			public override StateSetter<TOut> Set { get; }

			public override IEqualityComparer<TOut> Comparer => _inner.Comparer;

			/// <summary>
			/// A null Option counts as None, both in and out.
			/// </summary>
			private Option<TOut> Read(Option<T> source) => _read(source ?? Option.None<T>()) ?? Option.None<TOut>();

			/// <summary>
			/// Merges the new part into the current source value; the inner state is not set here,
			/// but the source subscription updates it.
			/// </summary>
			private async Task SetValue(CancellationToken ct, Option<TOut> value)
			{
				var current = await _source.GetValue(ct);
				await _source.Set(ct, await _write(ct, current, value ?? Option.None<TOut>()) ?? Option.None<T>());
			}

			/// <summary>
			/// The selector sees the part as read from the source; the function returned gives the
			/// value computed here, not what the source holds afterwards.
			/// </summary>
			public override async Task<Func<Option<TOut>>> Update<TParam>(CancellationToken ct, TParam param, Func<Option<TOut>, TParam, Option<TOut>> updateSelector)
			{
				var updated = updateSelector(await GetValue(ct), param) ?? Option.None<TOut>();
				await SetValue(ct, updated);
				return () => updated;
			}

			/// <summary>
			/// Reads the source directly, so the result can be newer than what the inner state
			/// holds until the subscription catches up.
			/// </summary>
			public override async Task<Option<TOut>> GetValue(CancellationToken ct) => Read(await _source.GetValue(ct));

			/// <summary>
			/// Concat runs one SetValue at a time, in order of the source's notifications, so
			/// writes never overlap. An error ends the binding without being passed on.
			/// </summary>
			public override IDisposable Bind(Feed<TOut> source, string name = null, string fileName = null, int lineNumber = 0)
			{
				var subscription = ((IFeed<TOut>)source)
					.GetAndObserveNotifications()
					.Where(n => n.Data != null)
					.Select(n => Observable.FromAsync(ct => SetValue(ct, n.Data)))
					.Concat()
					.Subscribe(_ => { }, _ => { });
				// Also kept in _subscriptions, so Dispose ends the binding too; the returned
				// disposable ends it sooner.
				_subscriptions.Add(subscription);
				return subscription;
			}

			public override void Dispose()
			{
				_subscriptions.Dispose();
				_inner.Dispose();
			}

			private sealed class OptionComparer : IEqualityComparer<Option<TOut>>
			{
				private readonly IEqualityComparer<TOut> _comparer;

				public OptionComparer(IEqualityComparer<TOut> comparer)
				{
					_comparer = comparer;
				}

				/// <summary>
				/// Some equals Some when the inner comparer says so, None equals None, and Some
				/// never equals None.
				/// </summary>
				public bool Equals(Option<TOut> x, Option<TOut> y)
					=> x.MatchSome(out var xValue) ? y.MatchSome(out var yValue) && _comparer.Equals(xValue, yValue) : y.MatchNone();

				/// <summary>
				/// None and Some(null) both hash to 0, which keeps equal values with equal hashes.
				/// </summary>
				public int GetHashCode(Option<TOut> obj) => obj.MatchSome(out var value) && value != null ? _comparer.GetHashCode(value) : 0;
			}
		}
	}
}
