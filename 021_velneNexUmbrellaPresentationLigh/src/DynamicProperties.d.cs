/*
 * Holds a view model's named dynamic properties and turns their value changes into PropertyChanged
 * events by name. Changes from a property are replayed on the dispatcher scheduler. Changes that
 * arrive before SetDispatcher are gathered into a set and flushed once a dispatcher exists. Reads
 * look first at registered properties, then at on-demand providers in the order they were added.
 * Reads of unknown names before Initialize are queued, so Initialize can notify properties that
 * were registered later. SetDispatcher may be called only once with a non-null scheduler, and
 * Dispose disposes every registered property.
 */
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Uno;
using Uno.Collections;
using Uno.Extensions;
using Uno.Logging;
using Uno.Extensions.Specialized;

namespace velneNex.Umbrella.Presentation.Light
{
	internal class DynamicProperties : IDynamicProperties, IDisposable
	{
		/// <summary>
		/// Raised with a property name. Forwarded changes raise it on the dispatcher, while the
		/// indexer setter and Initialize raise it on the calling thread.
		/// </summary>
		internal event Action<string> PropertyChanged;

		private readonly SynchronizedDictionary<string, IDynamicProperty> _registrations = new SynchronizedDictionary<string, IDynamicProperty>();
		private readonly ViewModelBase _owner;
		/// <summary>
		/// Consulted only after a name misses the registrations. The first provider that answers
		/// wins.
		/// </summary>
		private readonly List<IOnDemandDynamicPropertyProvider> _onDemandResolvers = new List<IOnDemandDynamicPropertyProvider>(2);
		private readonly IScheduler _propertyScheduler;
		private readonly SerialDisposable _queueSubscription = new SerialDisposable();

		/// <summary>
		/// Holds names that changed while no dispatcher was set. Being a set, it raises three
		/// changes to "Title" only once. Null means empty, and the field is replaced atomically.
		/// </summary>
		private ImmutableHashSet<string> _propertyChangedMessagesQueue;
		private bool _initialized;
		/// <summary>
		/// Holds names read before Initialize that were neither registered nor resolved at that
		/// time.
		/// </summary>
		private ImmutableHashSet<string> _propertyGetQueue;
		private IScheduler _dispatcher;
		private bool _isDisposed;
		private static readonly ImmutableHashSet<string> EmptyQueue = ImmutableHashSet<string>.Empty;

		public DynamicProperties(ViewModelBase owner)
		{
			_owner = owner;
			// Each DynamicProperty created by Register uses this scheduler for its replay subject.
			_propertyScheduler = Schedulers.Default;
		}

		public void SetDispatcher(IScheduler dispatcher)
		{
			// Passing the same scheduler again does nothing, and passing a different one after the
			// first throws.
			if (_dispatcher == dispatcher)
			{
				return;
			}

			if (_dispatcher != null)
			{
				throw new InvalidOperationException("Cannot set dispatcher twice");
			}

			_dispatcher = dispatcher;

			ScheduleQueueProcessing();
		}

		private void ScheduleQueueProcessing()
		{
			// Replacing the SerialDisposable cancels a check still pending. While the dispatcher
			// is null, nothing is scheduled and queued names wait for SetDispatcher.
			_queueSubscription.Disposable = _dispatcher?.Schedule(CheckPropertyChangedQueue);
		}

		private void CheckPropertyChangedQueue()
		{
			if (_isDisposed)
			{
				return;
			}

			// The exchange drains the set atomically, so names added during the loop go into a
			// fresh set for the next check.
			var queue = Interlocked.Exchange(ref _propertyChangedMessagesQueue, null);

			// The drained names are already removed, so with no handler attached they are not
			// raised later.
			if (queue == null || PropertyChanged == null)
			{
				return;
			}

			foreach (var propertyName in queue)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().DebugFormat("DEFERRED {0}.OnPropertyChanged({1}) RAISED (v:{2} h:{3:X8})",
						_owner.GetType(), propertyName, this[propertyName].SelectOrDefault(v => v.ToString(), "[null]"), GetHashCode());
				}

				PropertyChanged?.Invoke(propertyName);
			}
		}

		public IDynamicProperty Register(string name)
		{
			// A duplicate name returns the existing property. A new one forwards its changes to
			// OnPropertyChanged, and disposing its subscription removes the registration and
			// unhooks the handler.
			return _registrations.FindOrCreate(name, () =>
			{
				var subscription = new SingleAssignmentDisposable();
				var prop = new DynamicProperty(name, subscription, _propertyScheduler);
				prop.PropertyChanged += OnPropertyChanged;
				subscription.Disposable = Disposable.Create(() =>
				{
					_registrations.Remove(name);
					prop.PropertyChanged -= OnPropertyChanged;
				});

				return prop;
			});
		}

		public void Register(IOnDemandDynamicPropertyProvider onDemandProvider)
		{
			_onDemandResolvers.Add(onDemandProvider);
		}

		private void OnPropertyChanged(DynamicProperty property, PropertyChangedMessage message)
		{
			// Messages whose Source equals the property's own name are skipped. The indexer setter
			// raises PropertyChanged itself right after SetValue.
			if (message.Source.Equals(property.Name))
				return;

			if (_dispatcher == null)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().DebugFormat("NO DISPATCHER YET, DEFERRED {0}.OnPropertyChanged({1}) (v:{2} h:{3:X8})",
						_owner.GetType(), property.Name, this[property.Name]?.ToString() ?? "[null]", GetHashCode());
				}

				// Without a dispatcher the stored value changes at once on the calling thread, and
				// only the notification is deferred.
				property.LastValue = message.Value;

				Transactional.Update(ref _propertyChangedMessagesQueue, property.Name,
					(queue, propertyName) => (queue ?? EmptyQueue).Add(propertyName));

				ScheduleQueueProcessing();
			}
			else
			{
				// With a dispatcher, the stored value and the event change together inside the
				// scheduled action, so handlers read the value that matches the message.
				_dispatcher.Schedule(message, (s, innerMessage) =>
				{
					property.LastValue = innerMessage.Value;

					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().DebugFormat("{0}.OnPropertyChanged({1}) (v:{2} h:{3:X8})",
							_owner.GetType(), property.Name, this[property.Name]?.ToString() ?? "[null]", GetHashCode());
					}

					PropertyChanged?.Invoke(property.Name);
					return Disposable.Empty;
				});
			}
		}

		/// <summary>
		/// Lists only registered properties; values served by on-demand providers are not included.
		/// </summary>
		public IEnumerable<IDynamicProperty> Properties =>
			_registrations.Values;

		public object this[string name]
		{
			get
			{
				// Reads are done under the registration reader lock. An unknown name yields null.
				using (_registrations.Lock.CreateReaderScope())
				{
					IDynamicProperty prop;
					if (_registrations.Target.TryGetValue(name, out prop))
					{
						// Reading LastValue also completes the property's first-read task.
						return ((DynamicProperty)prop).LastValue;
					}

					for (var i = 0; i < _onDemandResolvers.Count; i++)
					{
						object value;
						if (_onDemandResolvers[i].TryGetValue(this, name, out value))
						{
							return value;
						}
					}

					if (_isDisposed)
					{
						if (this.Log().IsEnabled(LogLevel.Warning))
						{
							this.Log().WarnFormat("The property [{0}] cannot be read because the ViewModel [{1}] has been disposed.", name, _owner.GetType());
						}
					}
					else if (!_initialized)
					{
						// The queue is only filled before Initialize. Afterwards, misses are
						// simply returned as null.
						Transactional.Update(ref _propertyGetQueue, name,
							(queue, propertyName) => (queue ?? EmptyQueue).Add(name));
					}

					return null;
				}
			}
			set
			{
				using (_registrations.Lock.CreateReaderScope())
				{
					var prop = _registrations.Target.UnoGetValueOrDefault(name);
					if (prop != null)
					{
						((DynamicProperty)prop).SetValue(value);
						PropertyChanged?.Invoke(name);
						return;
					}

					// Any stops at the first provider that accepts the value.
					if (_onDemandResolvers.Any(resolver => resolver.TrySetValue(this, name, value)))
					{
						return;
					}

					if (!_isDisposed)
					{
						if (this.Log().IsEnabled(LogLevel.Warning))
						{
							this.Log().WarnFormat("The property [{0}] has not been registered on {1}", name, _owner.GetType());
						}
					}
					else
					{
						if (this.Log().IsEnabled(LogLevel.Warning))
						{
							this.Log().WarnFormat("The property [{0}] cannot be written because the ViewModel [{1}] has been disposed.", name, _owner.GetType());
						}
					}
				}
			}
		}

		public void Dispose()
		{
			// Iterates a locked snapshot, because each property's disposal removes it from the
			// dictionary during the loop.
			_registrations.ToArrayLocked().ForEach(v => v.Value.Dispose());
			_queueSubscription?.Dispose();
			_isDisposed = true;
		}

		internal void Initialize()
		{
			_initialized = true;

			// The queue is taken atomically, and it stays null afterwards because later reads no
			// longer queue.
			var getQueue = Interlocked.Exchange(ref _propertyGetQueue, null);

			if (getQueue == null || getQueue == EmptyQueue)
			{
				return;
			}

			using (_registrations.Lock.CreateReaderScope())
			{
				foreach (var propertyName in getQueue)
				{
					IDynamicProperty prop;
					// A name read while unregistered may have been registered since then. Only
					// properties someone awaits via GetInitializedOnGetValue are notified and
					// raised again.
					if (_registrations.Target.TryGetValue(propertyName, out prop))
					{
						var dynamicProperty = (DynamicProperty)prop;

						if (dynamicProperty.IsInitializableOnGet)
						{
							dynamicProperty.NotifyInitializedOnGetValue();
							PropertyChanged?.Invoke(propertyName);
						}
					}
					else
					{
						if (this.Log().IsEnabled(LogLevel.Warning))
						{
							this.Log().WarnFormat("The property [{0}] has not been registered on {1}", propertyName, _owner.GetType());
						}
					}
				}
			}
		}
	}
}
