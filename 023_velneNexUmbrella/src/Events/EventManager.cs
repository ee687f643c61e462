using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;

namespace velneNex.Umbrella.Events
{
	/// <summary>
	/// Holds the handlers of one event and raises it on the caller's thread. When weak, a handler
	/// does not keep its target alive: a handler whose target was collected is dropped.
	/// </summary>
	public class EventManager<THandler, TArgs> : IEventManager<THandler, TArgs>
		where THandler : class
	{
		private readonly object _gate = new object();
		private readonly object _owner;
		private readonly Func<THandler, Action<object, TArgs>> _raiseSelector;
		private readonly bool _isWeak;

		private ImmutableList<Entry> _handlers = ImmutableList<Entry>.Empty;
		private bool _isDisposed;

		/// <param name="owner">The sender passed to each handler.</param>
		/// <param name="raiseSelector">Gives the call that raises a handler, e.g. <c>h => h.Invoke</c>.</param>
		/// <param name="isWeak">Whether handlers are held without keeping their target alive.</param>
		public EventManager(object owner, Func<THandler, Action<object, TArgs>> raiseSelector, bool isWeak = false)
		{
			_owner = owner;
			_raiseSelector = raiseSelector ?? throw new ArgumentNullException(nameof(raiseSelector));
			_isWeak = isWeak;
		}

		public void Add(THandler handler)
		{
			if (handler == null)
			{
				return;
			}

			lock (_gate)
			{
				if (!_isDisposed)
				{
					_handlers = _handlers.Add(new Entry(handler as Delegate, _isWeak));
				}
			}
		}

		public void Remove(THandler handler)
		{
			var target = handler as Delegate;
			if (target == null)
			{
				return;
			}

			lock (_gate)
			{
				// As with a plain event, the last added equal handler goes.
				var index = _handlers.FindLastIndex(e => e.Is(target));
				if (index >= 0)
				{
					_handlers = _handlers.RemoveAt(index);
				}
			}
		}

		public virtual void Raise(Func<TArgs> args)
		{
			var handlers = GetLiveHandlers();
			if (handlers.Length == 0)
			{
				return;
			}

			var eventArgs = args();
			foreach (var handler in handlers)
			{
				_raiseSelector(handler)(_owner, eventArgs);
			}
		}

		/// <summary>
		/// The handlers to call now; weak entries whose target was collected are dropped.
		/// </summary>
		protected THandler[] GetLiveHandlers()
		{
			ImmutableList<Entry> entries;
			lock (_gate)
			{
				entries = _handlers;
			}

			var handlers = entries.Select(e => e.GetHandler()).ToArray();
			if (handlers.Any(h => h == null))
			{
				lock (_gate)
				{
					_handlers = _handlers.RemoveAll(e => !e.IsAlive);
				}
			}

			return handlers.Where(h => h != null).ToArray();
		}

		public virtual void Dispose()
		{
			lock (_gate)
			{
				_isDisposed = true;
				_handlers = ImmutableList<Entry>.Empty;
			}
		}

		private class Entry
		{
			private readonly Delegate _strong;
			private readonly WeakReference _target;
			private readonly MethodInfo _method;

			public Entry(Delegate handler, bool isWeak)
			{
				// A static method has no target to lose, so it is kept as it is.
				if (isWeak && handler.Target != null)
				{
					_target = new WeakReference(handler.Target);
					_method = handler.Method;
				}
				else
				{
					_strong = handler;
				}
			}

			public bool IsAlive => _strong != null || _target.IsAlive;

			public bool Is(Delegate handler)
				=> _strong != null
					? _strong.Equals(handler)
					: ReferenceEquals(_target.Target, handler.Target) && _method.Equals(handler.Method);

			public THandler GetHandler()
			{
				if (_strong != null)
				{
					return _strong as THandler;
				}

				var target = _target.Target;
				return target == null ? null : Delegate.CreateDelegate(typeof(THandler), target, _method) as THandler;
			}
		}
	}
}
