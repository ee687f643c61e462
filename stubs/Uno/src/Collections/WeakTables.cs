// Stand-in for the Uno utility libraries: values attached to objects without keeping those objects alive
// (WeakAttachedDictionary of Uno.Collections, DisposableConditionalWeakTable of Uno.Core).
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace Uno.Collections
{
	/// <summary>Per owner, a set of keyed values; an owner's values go when the owner is collected.</summary>
	public sealed class WeakAttachedDictionary<TOwner, TKey>
		where TOwner : class
	{
		private readonly ConditionalWeakTable<TOwner, ConcurrentDictionary<TKey, object>> _values = new ConditionalWeakTable<TOwner, ConcurrentDictionary<TKey, object>>();

		public void SetValue<TValue>(TOwner owner, TKey key, TValue value) => _values.GetValue(owner, _ => new ConcurrentDictionary<TKey, object>())[key] = value;
	}
}

namespace Uno.Core
{
	/// <summary>Per key, a value made once; the value is disposed (when it is IDisposable) once its key is collected.</summary>
	public sealed class DisposableConditionalWeakTable<TKey, TValue>
		where TKey : class
		where TValue : class
	{
		private readonly ConditionalWeakTable<TKey, Holder> _table = new ConditionalWeakTable<TKey, Holder>();

		public TValue GetValue(TKey key, Func<TKey, TValue> factory) => _table.GetValue(key, k => new Holder(factory(k))).Value;

		private sealed class Holder
		{
			public Holder(TValue value)
			{
				Value = value;
			}

			public TValue Value { get; }

			~Holder()
			{
				(Value as IDisposable)?.Dispose();
			}
		}
	}
}
