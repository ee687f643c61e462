using System;
using System.ComponentModel;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Presentation.PageState
{
	/// <summary>
	/// Exposes the current value of an enum observable to bindings by name: <c>source["Narrow"]</c> is true while the
	/// current value holds the Narrow flag (or equals Narrow). Each change raises PropertyChanged for the indexer.
	/// </summary>
	public class LazyEnumObservableSource : INotifyPropertyChanged
	{
		private PropertyChangedEventHandler _propertyChanged;

		protected Enum Current { get; private set; }

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				_propertyChanged += value;
				OnObserved();
			}
			remove { _propertyChanged -= value; }
		}

		public object this[string name]
		{
			get
			{
				OnObserved();
				return Current != null
					&& Enum.TryParse(Current.GetType(), name, out var value)
					&& (Convert.ToInt64(value) == 0 ? Convert.ToInt64(Current) == 0 : Current.HasFlag((Enum)value));
			}
		}

		protected virtual void OnObserved()
		{
		}

		protected void SetCurrent(Enum value)
		{
			if (!Equals(Current, value))
			{
				Current = value;
				_propertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
			}
		}
	}

	/// <summary>
	/// The source is subscribed to when a binding first reads the values, not when <see cref="Init"/> is called.
	/// </summary>
	public class LazyEnumObservableSource<T> : LazyEnumObservableSource
		where T : struct, Enum
	{
		private Lazy<IDisposable> _subscription;

		public void Init(Func<IObservable<T>> source, IScheduler scheduler, T? initialValue)
		{
			if (initialValue.HasValue)
			{
				SetCurrent(initialValue.Value);
			}

			_subscription = new Lazy<IDisposable>(() => source()
				.ObserveOn(scheduler)
				.Subscribe(value => SetCurrent(value), error => this.Log().Error("The observed enum failed.", error)));
		}

		protected override void OnObserved()
		{
			_ = _subscription?.Value;
		}
	}
}
