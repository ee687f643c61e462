/*
 * Keeps the current value of one named property and publishes its changes as
 * PropertyChangedMessage. Every message goes through FastPathSubject, which records it as the last
 * message, calls the owner's handler synchronously, and then feeds a ReplayOneSubject on the given
 * scheduler. The first read of LastValue completes a task that callers obtain through
 * GetInitializedOnGetValue. Dispose only disposes the subscription handed in by the creator.
 */
using velneNex.Umbrella.Observables;
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Reactive.Linq;
using Uno;
using Uno.Logging;
using Uno.Extensions;

namespace velneNex.Umbrella.Presentation.Light
{
	[DebuggerDisplay("{_lastValueBackingField}", Name = "{Name,nq}")]
	[DebuggerTypeProxy(typeof(DynamicPropertyDebuggerProxy))]
	internal partial class DynamicProperty : IDynamicProperty, IDisposable, _IDynamicProperty
	{
		internal delegate void PropertyChangedMessageHandler(DynamicProperty property, PropertyChangedMessage message);

		internal event PropertyChangedMessageHandler PropertyChanged;

		public DynamicProperty(string name, IDisposable subscription, IScheduler scheduler)
		{
			Name = name;
			_subscription = subscription;
			_values = new FastPathSubject(this, new ReplayOneSubject<PropertyChangedMessage>(scheduler), RaisePropertyChanged);
		}

		private void RaisePropertyChanged(DynamicProperty property, PropertyChangedMessage message)
		{
			PropertyChanged?.Invoke(property, message);
		}

		private readonly FastPathSubject _values;
		private readonly IDisposable _subscription;

		private readonly TaskCompletionSource<System.Reactive.Unit> _initializedOnGetValue = new TaskCompletionSource<System.Reactive.Unit>();

		public string Name { get; }

		internal void SetValue(object value)
		{
			// The first value always passes because LastMessage starts null. After SetValue(5), a
			// second SetValue(5) returns here. The comparison also covers messages pushed by typed
			// wrappers.
			if (_values.LastMessage != null && object.Equals(_values.LastMessage.Value, value))
			{
				return;
			}

			// The value is stored before OnNext, so the synchronous handler and subscribers read
			// the new value.
			LastValue = value;

			_values.OnNext(new PropertyChangedMessage(Name, value));
		}

		private object _lastValueBackingField;

		internal object LastValue
		{
			get
			{
				// Any read, including an internal or logging read, counts as the first get.
				NotifyInitializedOnGetValue();
				return _lastValueBackingField;
			}
			set
			{
				_lastValueBackingField = value;
			}
		}

		internal void NotifyInitializedOnGetValue()
		{
			// The flag limits completion to the first read, and TrySetResult would not throw on a
			// repeat anyway.
			if (!_initialized)
			{
				_initialized = true;
				_initializedOnGetValue.TrySetResult(System.Reactive.Unit.Default);
			}
		}

		public ISubject<PropertyChangedMessage> Value => _values;

		/// <summary>
		/// Turns true only after someone has asked for GetInitializedOnGetValue.
		/// DynamicProperties.Initialize checks it before raising late notifications.
		/// </summary>
		internal bool IsInitializableOnGet { get; private set; } = false;

		public void Dispose()
		{
			_subscription.Dispose();
		}
		private bool _initialized = false;

		#region _IDynamicProperty

		object _IDynamicProperty.PeekLastValue()
		{
			// Returns the stored value without completing the first-read task.
			return _lastValueBackingField;
		}

		Task _IDynamicProperty.GetInitializedOnGetValue()
		{
			IsInitializableOnGet = true;
			return _initializedOnGetValue.Task;
		}

		#endregion

		private class FastPathSubject : ISubject<PropertyChangedMessage>
		{
			private readonly ReplayOneSubject<PropertyChangedMessage> _source;
			private readonly PropertyChangedMessageHandler _handler;
			private readonly DynamicProperty _owner;

			public PropertyChangedMessage LastMessage { get; private set; }

			public FastPathSubject(DynamicProperty owner, ReplayOneSubject<PropertyChangedMessage> subject, PropertyChangedMessageHandler handler)
			{
				_owner = owner;
				_source = subject;
				_handler = handler;
			}

			public void OnCompleted()
			{
				((IObserver<PropertyChangedMessage>)_source).OnCompleted();
			}

			public void OnError(Exception error)
			{
				// Errors are logged before they are forwarded to subscribers.
				_owner.Log().Error(error.ToString());
				((IObserver<PropertyChangedMessage>)_source).OnError(error);
			}

			public void OnNext(PropertyChangedMessage value)
			{
				// Order: record the message, run the owner's handler on the caller's thread, then
				// forward it to the replay subject.
				LastMessage = value;
				_handler(_owner, value);
				_source.OnNext(value);
			}

			public IDisposable Subscribe(IObserver<PropertyChangedMessage> observer)
			{
				return _source.Subscribe(observer);
			}
		}
	}
}
