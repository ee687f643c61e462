using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Practices.ServiceLocation;

namespace velneNex.Umbrella.Patterns.IoC
{
	/// <summary>
	/// The application's service container. Each registration is keyed by its type and an optional
	/// name; registering the same key again replaces the previous registration. An instance is
	/// returned as it is; a factory is called on first resolve only, and its result is kept and
	/// returned by every later resolve (one instance per registration). It is also the service
	/// locator handed to the parts that ask for one.
	/// </summary>
	public class Container : ServiceLocatorImplBase
	{
		private readonly object _gate = new object();
		private readonly Dictionary<(Type type, string name), Registration> _registrations = new Dictionary<(Type type, string name), Registration>();

		public void Register<T>(T instance) => Add(typeof(T), null, new Registration(instance));

		public void Register<T>(string name, T instance) => Add(typeof(T), name, new Registration(instance));

		public void Register<T>(Func<Container, T> factory) => Add(typeof(T), null, new Registration(this, c => factory(c)));

		public void Register<T>(string name, Func<Container, T> factory) => Add(typeof(T), name, new Registration(this, c => factory(c)));

		/// <exception cref="InvalidOperationException">Nothing is registered for <typeparamref name="T"/>.</exception>
		public T Resolve<T>() => (T)Get(typeof(T), null);

		/// <exception cref="InvalidOperationException">Nothing is registered for <typeparamref name="T"/> under <paramref name="name"/>.</exception>
		public T ResolveNamed<T>(string name) => (T)Get(typeof(T), name ?? throw new ArgumentNullException(nameof(name)));

		/// <summary>
		/// Resolves <typeparamref name="T"/>, or gives default(T) when it is not registered.
		/// </summary>
		public T TryResolve<T>() => TryGet(typeof(T), null, out var value) ? (T)value : default(T);

		private void Add(Type type, string name, Registration registration)
		{
			lock (_gate)
			{
				_registrations[(type, name)] = registration;
			}
		}

		private bool TryGet(Type type, string name, out object value)
		{
			Registration registration;
			lock (_gate)
			{
				_registrations.TryGetValue((type, name), out registration);
			}

			value = registration?.Value;
			return registration != null;
		}

		private object Get(Type type, string name)
		{
			if (TryGet(type, name, out var value))
			{
				return value;
			}

			throw new InvalidOperationException(name == null
				? $"No registration for type {type.FullName}."
				: $"No registration for type {type.FullName} named '{name}'.");
		}

		protected override object DoGetInstance(Type serviceType, string key) => Get(serviceType, key);

		protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
		{
			Registration[] registrations;
			lock (_gate)
			{
				registrations = _registrations.Where(r => r.Key.type == serviceType).Select(r => r.Value).ToArray();
			}

			return registrations.Select(r => r.Value).ToArray();
		}

		private class Registration
		{
			private readonly object _gate = new object();
			private readonly Container _container;
			private Func<Container, object> _factory;
			private object _value;
			private bool _isBuilding;

			public Registration(object instance)
			{
				_value = instance;
			}

			public Registration(Container container, Func<Container, object> factory)
			{
				_container = container;
				_factory = factory;
			}

			/// <summary>
			/// Builds the value on first read. A factory that fails is called again on the next
			/// read; one that resolves its own registration fails instead of looping.
			/// </summary>
			public object Value
			{
				get
				{
					if (Volatile.Read(ref _factory) == null)
					{
						return _value;
					}

					lock (_gate)
					{
						if (_factory == null)
						{
							return _value;
						}
						if (_isBuilding)
						{
							throw new InvalidOperationException("A registration's factory resolves the registration itself.");
						}

						_isBuilding = true;
						try
						{
							_value = _factory(_container);
							Volatile.Write(ref _factory, null);
							return _value;
						}
						finally
						{
							_isBuilding = false;
						}
					}
				}
			}
		}
	}
}
