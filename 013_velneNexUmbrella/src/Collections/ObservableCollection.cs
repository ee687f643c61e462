using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Linq;
using Uno.Disposables;
using velneNex.Umbrella.Concurrency;

namespace velneNex.Umbrella.Collections
{
	/// <summary>
	/// A list which notifies its changes, to handlers given with the context (thread) on which they run.
	/// </summary>
	public interface IObservableCollection : IList, INotifyCollectionChanged, IExtensibleDisposable
	{
		IDisposable AddCollectionChangedHandler(ISchedulerInfo context, Action<RichNotifyCollectionChangedEventArgs> callback, out IObservableCollectionSnapshot current);

		void RemoveCollectionChangedHandler(ISchedulerInfo context, Action<RichNotifyCollectionChangedEventArgs> callback, out IObservableCollectionSnapshot current);

		/// <summary>
		/// Occurs when the collection is read.
		/// </summary>
		event NotifyCollectionReadEventHandler CollectionRead;
	}

	/// <summary>
	/// A change of a collection, with the state of the collection after the change.
	/// </summary>
	public class RichNotifyCollectionChangedEventArgs : NotifyCollectionChangedEventArgs
	{
		public RichNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction action, IObservableCollectionSnapshot snapshot)
			: base(action)
		{
			Snapshot = snapshot;
		}

		public RichNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction action, IList changedItems, int startingIndex, IObservableCollectionSnapshot snapshot)
			: base(action, changedItems, startingIndex)
		{
			Snapshot = snapshot;
		}

		/// <summary>
		/// The collection after the change.
		/// </summary>
		public IObservableCollectionSnapshot Snapshot { get; }
	}

	/// <summary>
	/// A read of a collection.
	/// </summary>
	public class NotifyCollectionReadEventArgs : EventArgs
	{
		public NotifyCollectionReadEventArgs(int index)
		{
			Index = index;
		}

		/// <summary>
		/// The index read.
		/// </summary>
		public int Index { get; }
	}

	/// <summary>
	/// The items of a collection at a given time.
	/// </summary>
	public sealed class ObservableCollectionSnapshot<T> : IObservableCollectionSnapshot<T>
	{
		private readonly IImmutableList<T> _items;

		public ObservableCollectionSnapshot(IImmutableList<T> items, ISchedulerInfo context)
		{
			_items = items ?? ImmutableList<T>.Empty;
			Context = context;
		}

		/// <summary>
		/// The context on which the snapshot was taken.
		/// </summary>
		public ISchedulerInfo Context { get; }

		public int Count => _items.Count;

		public T this[int index] => _items[index];

		object IList.this[int index] { get => _items[index]; set => throw new NotSupportedException(); }

		public int IndexOf(T item, int startIndex, IEqualityComparer<T> comparer = null) => _items.IndexOf(item, startIndex, _items.Count - startIndex, comparer ?? EqualityComparer<T>.Default);

		public int IndexOf(object item, int startIndex, IEqualityComparer comparer = null)
		{
			for (var i = startIndex; i < _items.Count; i++)
			{
				if (comparer?.Equals(_items[i], item) ?? Equals(_items[i], item))
				{
					return i;
				}
			}
			return -1;
		}

		public bool IsFixedSize => true;

		public bool IsReadOnly => true;

		public bool IsSynchronized => false;

		public object SyncRoot => this;

		public int Add(object value) => throw new NotSupportedException();

		public void Clear() => throw new NotSupportedException();

		public bool Contains(object value) => IndexOf(value, 0) >= 0;

		public int IndexOf(object value) => IndexOf(value, 0);

		public void Insert(int index, object value) => throw new NotSupportedException();

		public void Remove(object value) => throw new NotSupportedException();

		public void RemoveAt(int index) => throw new NotSupportedException();

		public void CopyTo(Array array, int index)
		{
			foreach (var item in _items)
			{
				array.SetValue(item, index++);
			}
		}

		public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
	}
}
