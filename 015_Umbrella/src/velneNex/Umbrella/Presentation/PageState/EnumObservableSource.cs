using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Presentation.PageState
{
	/// <summary>
	/// Exposes the current value of an enum observable by name: <c>source["Waiting"]</c> is true
	/// while the current value is Waiting. Each change of value raises PropertyChanged for the
	/// indexer and a condition change for the name left (false) and the name entered (true).
	/// The observable is subscribed to on first use, and its values are handled on the scheduler.
	/// </summary>
	public sealed class EnumObservableSource<T> : IEnumObservableSource
		where T : struct, Enum
	{
		private readonly Lazy<IDisposable> _subscription;
		private readonly Subject<KeyValuePair<string, object>> _conditionChanged = new Subject<KeyValuePair<string, object>>();
		private T? _current;
		private PropertyChangedEventHandler _propertyChanged;

		public EnumObservableSource(Func<IObservable<T>> source, IScheduler scheduler)
		{
			_subscription = new Lazy<IDisposable>(() => source()
				.ObserveOn(scheduler)
				.Subscribe(OnNext, error => this.Log().Error("The observed enum failed.", error)));
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				_propertyChanged += value;
				_ = _subscription.Value;
			}
			remove { _propertyChanged -= value; }
		}

		public IObservable<KeyValuePair<string, object>> ConditionChanged => Observable.Defer(() =>
		{
			_ = _subscription.Value;
			return _conditionChanged;
		});

		/// <summary>
		/// True when <paramref name="query"/> names the current value (names of the same value
		/// count alike), false otherwise.
		/// </summary>
		public object this[string query]
		{
			get
			{
				_ = _subscription.Value;
				return _current.HasValue && Enum.TryParse<T>(query, out var value) && value.Equals(_current.Value);
			}
		}

		private void OnNext(T value)
		{
			var previous = _current;
			if (previous.HasValue && previous.Value.Equals(value))
			{
				return;
			}
			_current = value;

			if (previous.HasValue)
			{
				_conditionChanged.OnNext(new KeyValuePair<string, object>(previous.Value.ToString(), false));
			}
			_conditionChanged.OnNext(new KeyValuePair<string, object>(value.ToString(), true));
			_propertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
		}
	}
}
