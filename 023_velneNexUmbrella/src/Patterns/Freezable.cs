using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace velneNex.Umbrella.Patterns
{
	/// <summary>
	/// A settings object whose values are set while it is built (constructor, object initializer,
	/// deserializer) and which is frozen after: a getter called with <c>freeze</c> freezes the
	/// instance, and a frozen instance refuses any further <see cref="Set{TValue}"/>. A changed
	/// copy is made with the copying constructor.
	/// </summary>
	public abstract class Freezable<T>
		where T : Freezable<T>
	{
		private readonly object _gate = new object();
		private readonly Dictionary<string, object> _values;
		private volatile bool _isFrozen;

		/// <param name="allowLazyValues">Accepted for the callers' form; values are only ever stored by <see cref="Set{TValue}"/>.</param>
		protected Freezable(bool allowLazyValues)
		{
			_values = new Dictionary<string, object>();
		}

		/// <summary>
		/// Starts with the values of <paramref name="original"/> (none when it is null); the copy is not frozen.
		/// </summary>
		/// <param name="originalIsImmutable">Accepted for the callers' form; the values are copied either way.</param>
		protected Freezable(T original, bool originalIsImmutable, bool allowLazyValues)
		{
			if (original == null)
			{
				_values = new Dictionary<string, object>();
			}
			else
			{
				lock (original._gate)
				{
					_values = new Dictionary<string, object>(original._values);
				}
			}
		}

		public bool IsFrozen => _isFrozen;

		/// <summary>
		/// Gives the value set under <paramref name="key"/>, or <paramref name="defaultValue"/> when none was set.
		/// </summary>
		/// <param name="freeze">Whether reading freezes the instance.</param>
		protected TValue Get<TValue>(string key, TValue defaultValue, bool freeze = false)
		{
			lock (_gate)
			{
				if (freeze)
				{
					_isFrozen = true;
				}

				return _values.TryGetValue(key, out var value) ? (TValue)value : defaultValue;
			}
		}

		/// <exception cref="InvalidOperationException">The instance is frozen.</exception>
		protected void Set<TValue>(TValue value, [CallerMemberName] string key = null)
		{
			lock (_gate)
			{
				if (_isFrozen)
				{
					throw new InvalidOperationException($"{typeof(T).Name} is frozen; '{key}' can only be set on a new copy.");
				}

				_values[key] = value;
			}
		}
	}
}
