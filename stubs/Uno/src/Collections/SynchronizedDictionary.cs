// Stand-in for the Uno utility libraries: a dictionary guarded by a reader/writer lock (Uno.Collections.SynchronizedDictionary, a Decorator of its inner dictionary),
// and the lock contract (ISynchronizable) through which callers read or write its inner dictionary.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Uno.Decorator;

namespace Uno.Collections
{
	public interface ISynchronizableLock<out T>
	{
		IDisposable CreateReaderScope();

		IDisposable CreateWriterScope();

		void Read(Action<T> action);

		TResult Read<TResult>(Func<T, TResult> selector);
	}

	public interface ISynchronizable<out T>
	{
		ISynchronizableLock<T> Lock { get; }

		/// <summary>The guarded value, to use inside a scope of <see cref="Lock"/>.</summary>
		T Target { get; }
	}

	public class SynchronizedDictionary<TKey, TValue> : Decorator<IDictionary<TKey, TValue>>, IDictionary<TKey, TValue>, IReadOnlyDictionary<TKey, TValue>, ISynchronizable<IDictionary<TKey, TValue>>
	{
		private readonly IDictionary<TKey, TValue> _inner;
		private readonly DictionaryLock _lock;

		public SynchronizedDictionary()
			: this(EqualityComparer<TKey>.Default)
		{
		}

		public SynchronizedDictionary(IEqualityComparer<TKey> comparer)
			: base(new Dictionary<TKey, TValue>(comparer))
		{
			_inner = Target;
			_lock = new DictionaryLock(_inner);
		}

		public ISynchronizableLock<IDictionary<TKey, TValue>> Lock => _lock;

		public TValue this[TKey key]
		{
			get { using (_lock.CreateReaderScope()) { return _inner[key]; } }
			set { using (_lock.CreateWriterScope()) { _inner[key] = value; } }
		}

		public ICollection<TKey> Keys
		{
			get { using (_lock.CreateReaderScope()) { return _inner.Keys.ToArray(); } }
		}

		public ICollection<TValue> Values
		{
			get { using (_lock.CreateReaderScope()) { return _inner.Values.ToArray(); } }
		}

		IEnumerable<TKey> IReadOnlyDictionary<TKey, TValue>.Keys => Keys;

		IEnumerable<TValue> IReadOnlyDictionary<TKey, TValue>.Values => Values;

		public int Count
		{
			get { using (_lock.CreateReaderScope()) { return _inner.Count; } }
		}

		public bool IsReadOnly => false;

		/// <summary>The value under the key, made by the factory and added when missing (the factory runs once per key).</summary>
		public TValue FindOrCreate(TKey key, Func<TValue> factory)
		{
			using (_lock.CreateUpgradeableScope())
			{
				if (_inner.TryGetValue(key, out var value))
				{
					return value;
				}
				using (_lock.CreateWriterScope())
				{
					value = factory();
					_inner.Add(key, value);
					return value;
				}
			}
		}

		public TValue GetOrAdd(TKey key, Func<TKey, TValue> factory) => FindOrCreate(key, () => factory(key));

		public KeyValuePair<TKey, TValue>[] ToArrayLocked()
		{
			using (_lock.CreateReaderScope())
			{
				return _inner.ToArray();
			}
		}

		public void Add(TKey key, TValue value)
		{
			using (_lock.CreateWriterScope()) { _inner.Add(key, value); }
		}

		public void Add(KeyValuePair<TKey, TValue> item) => Add(item.Key, item.Value);

		public bool ContainsKey(TKey key)
		{
			using (_lock.CreateReaderScope()) { return _inner.ContainsKey(key); }
		}

		public bool Contains(KeyValuePair<TKey, TValue> item)
		{
			using (_lock.CreateReaderScope()) { return ((ICollection<KeyValuePair<TKey, TValue>>)_inner).Contains(item); }
		}

		public bool TryGetValue(TKey key, out TValue value)
		{
			using (_lock.CreateReaderScope()) { return _inner.TryGetValue(key, out value); }
		}

		public bool Remove(TKey key)
		{
			using (_lock.CreateWriterScope()) { return _inner.Remove(key); }
		}

		public bool Remove(KeyValuePair<TKey, TValue> item)
		{
			using (_lock.CreateWriterScope()) { return ((ICollection<KeyValuePair<TKey, TValue>>)_inner).Remove(item); }
		}

		public void Clear()
		{
			using (_lock.CreateWriterScope()) { _inner.Clear(); }
		}

		public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex) => ToArrayLocked().CopyTo(array, arrayIndex);

		/// <summary>Enumerates a copy taken under the lock.</summary>
		public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => ((IEnumerable<KeyValuePair<TKey, TValue>>)ToArrayLocked()).GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		private sealed class DictionaryLock : ISynchronizableLock<IDictionary<TKey, TValue>>
		{
			private readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
			private readonly IDictionary<TKey, TValue> _target;

			public DictionaryLock(IDictionary<TKey, TValue> target)
			{
				_target = target;
			}

			public IDisposable CreateReaderScope()
			{
				_lock.EnterReadLock();
				return new Scope(_lock.ExitReadLock);
			}

			public IDisposable CreateWriterScope()
			{
				_lock.EnterWriteLock();
				return new Scope(_lock.ExitWriteLock);
			}

			public IDisposable CreateUpgradeableScope()
			{
				_lock.EnterUpgradeableReadLock();
				return new Scope(_lock.ExitUpgradeableReadLock);
			}

			public void Read(Action<IDictionary<TKey, TValue>> action)
			{
				using (CreateReaderScope()) { action(_target); }
			}

			public TResult Read<TResult>(Func<IDictionary<TKey, TValue>, TResult> selector)
			{
				using (CreateReaderScope()) { return selector(_target); }
			}
		}

		private sealed class Scope : IDisposable
		{
			private Action _exit;

			public Scope(Action exit)
			{
				_exit = exit;
			}

			public void Dispose() => Interlocked.Exchange(ref _exit, null)?.Invoke();
		}
	}
}
