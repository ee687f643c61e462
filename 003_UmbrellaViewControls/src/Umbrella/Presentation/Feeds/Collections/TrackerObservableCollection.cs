/*
 * Keeps a list whose content is replaced as a whole and reports each step of the replacement.
 * Switch hands the current list and the new content to CollectionTracking.Track under _gate. Each
 * removal or insertion Track asks for replaces _items with a new immutable list, then Raise
 * reports it twice. The plain CollectionChanged event fires synchronously. Each registered rich
 * handler gets a snapshot of the list right after that step, either inline or on its context's
 * dispatcher. Reads use _items without the lock, so a reader sees one whole version. Every IList
 * or ICollection member that would mutate the list throws instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using Uno.Extensions;
using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Concurrency;

namespace Umbrella.Presentation.Feeds.Collections
{
	/// <summary>
	/// An observable collection that keeps its identity while its content is switched to new
	/// versions: each <see cref="Switch"/> is tracked against the current content and raised as
	/// the removals and insertions that turn one into the other. Items with the same key (key
	/// comparer) are the same item; an item whose value changed (value comparer) is replaced.
	/// The content changes only through <see cref="Switch"/>.
	/// </summary>
	public sealed class TrackerObservableCollection<T> : IObservableCollection<T>
	{
		/// <summary>
		/// Serializes Switch against handler registration and removal. It is also exposed as
		/// SyncRoot, so code locking SyncRoot blocks both.
		/// </summary>
		private readonly object _gate = new object();
		private readonly IEqualityComparer<T> _keyComparer;
		private readonly IEqualityComparer<T> _valueComparer;
		private readonly ISchedulersProvider _schedulers;
		private readonly CompositeDisposable _extensions = new CompositeDisposable();
		/// <summary>
		/// Each registration is a context and callback pair. Registering the same pair twice keeps
		/// two entries, and each entry is called.
		/// </summary>
		private readonly List<(ISchedulerInfo context, Action<RichNotifyCollectionChangedEventArgs> callback)> _handlers
			= new List<(ISchedulerInfo, Action<RichNotifyCollectionChangedEventArgs>)>();
		/// <summary>
		/// Never mutated in place, only replaced. A snapshot or enumerator taken earlier keeps the
		/// version it saw.
		/// </summary>
		private ImmutableList<T> _items;

		/// <param name="initial">The initial items (none when null).</param>
		/// <param name="keyComparer">Tells whether two versions are the same item (default equality when null).</param>
		/// <param name="valueComparer">Tells whether an item changed between two versions (default equality when null).</param>
		/// <param name="schedulers">Gives the context of handlers registered without one (the application's when null).</param>
		public TrackerObservableCollection(IEnumerable<T> initial, IEqualityComparer<T> keyComparer, IEqualityComparer<T> valueComparer, ISchedulersProvider schedulers)
		{
			_items = initial?.ToImmutableList() ?? ImmutableList<T>.Empty;
			_keyComparer = keyComparer ?? EqualityComparer<T>.Default;
			_valueComparer = valueComparer ?? EqualityComparer<T>.Default;
			_schedulers = schedulers;
		}

		/// <summary>
		/// Makes the content equal to <paramref name="items"/>, raising each change.
		/// </summary>
		public void Switch(IEnumerable<T> items)
		{
			// The new content is copied once, outside the lock. Null gives an empty target, so
			// Switch(null) removes every item.
			var target = items?.ToList() ?? new List<T>();
			lock (_gate)
			{
				// Track gets a getter rather than the list, so each step sees _items as left by
				// the previous step. For example, [A, B] switched to [B]: A's key is gone, so
				// RemoveTracked(0) leaves [B] and raises Remove of A at 0. B is then already at 0
				// with an equal value, so nothing more happens. An item whose value changed under
				// the same key is raised as a Remove followed by an Add.
				CollectionTracking.Track(() => _items, target, _keyComparer, _valueComparer, RemoveTracked, InsertTracked);
			}
		}

		private void RemoveTracked(int index)
		{
			// Read before removal so the Remove event carries the item that left.
			var item = _items[index];
			_items = _items.RemoveAt(index);
			Raise(NotifyCollectionChangedAction.Remove, item, index);
		}

		private void InsertTracked(int index, T item)
		{
			_items = _items.Insert(index, item);
			Raise(NotifyCollectionChangedAction.Add, item, index);
		}

		private void Raise(NotifyCollectionChangedAction action, T item, int index)
		{
			// Captured after the step, so every handler's snapshot shows the list just after this
			// change, even when the callback runs later.
			var items = _items;
			CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, (object)item, index));
			// Iterates a copy because a callback run inline may add or remove a registration. The
			// lock is reentrant on the same thread, so that change would otherwise alter the list
			// while it is being enumerated.
			foreach (var handler in _handlers.ToArray())
			{
				// Built per handler because the snapshot takes that handler's context.
				var args = new RichNotifyCollectionChangedEventArgs(action, new object[] { item }, index, new ObservableCollectionSnapshot<T>(items, handler.context));
				if (handler.context == null || handler.context.IsOnDispatcher)
				{
					handler.callback(args);
				}
				else
				{
					// A scheduled callback may run after Switch has returned and after later
					// steps, which is why the args carry their own snapshot.
					handler.context.GetDispatcher().Schedule(() => handler.callback(args));
				}
			}
		}

		public event NotifyCollectionChangedEventHandler CollectionChanged;

		public event NotifyCollectionReadEventHandler CollectionRead;

		public IDisposable AddCollectionChangedHandler(ISchedulerInfo context, Action<RichNotifyCollectionChangedEventArgs> callback, out IObservableCollectionSnapshot<T> current)
		{
			lock (_gate)
			{
				// A null context becomes the current scheduler info, from the given provider or
				// else from Schedulers.Provider.
				context = context ?? (_schedulers ?? Schedulers.Provider).GetCurrentSchedulerInfo();
				// The snapshot and the registration happen under the same lock as Switch. The
				// handler therefore gets every change after this snapshot and none already in it.
				current = new ObservableCollectionSnapshot<T>(_items, context);
				var handler = (context, callback);
				_handlers.Add(handler);
				// Disposing removes one entry equal to this exact context and callback pair.
				return Disposable.Create(() =>
				{
					lock (_gate)
					{
						_handlers.Remove(handler);
					}
				});
			}
		}

		IDisposable IObservableCollection.AddCollectionChangedHandler(ISchedulerInfo context, Action<RichNotifyCollectionChangedEventArgs> callback, out IObservableCollectionSnapshot current)
		{
			var result = AddCollectionChangedHandler(context, callback, out IObservableCollectionSnapshot<T> snapshot);
			current = snapshot;
			return result;
		}

		public void RemoveCollectionChangedHandler(ISchedulerInfo context, Action<RichNotifyCollectionChangedEventArgs> callback, out IObservableCollectionSnapshot<T> current)
		{
			lock (_gate)
			{
				// Removes every registration of this callback. A null context matches
				// registrations under any context.
				_handlers.RemoveAll(h => h.callback == callback && (context == null || h.context == context));
				// Unlike AddCollectionChangedHandler, the snapshot gets the context as passed,
				// null included.
				current = new ObservableCollectionSnapshot<T>(_items, context);
			}
		}

		void IObservableCollection.RemoveCollectionChangedHandler(ISchedulerInfo context, Action<RichNotifyCollectionChangedEventArgs> callback, out IObservableCollectionSnapshot current)
		{
			RemoveCollectionChangedHandler(context, callback, out IObservableCollectionSnapshot<T> snapshot);
			current = snapshot;
		}

		public int Count => _items.Count;

		public bool IsReadOnly => true;

		public T this[int index]
		{
			get
			{
				// Raised before the read, so it fires even for an index that then throws.
				CollectionRead?.Invoke(this, new NotifyCollectionReadEventArgs(index));
				return _items[index];
			}
			set => throw NotSupported();
		}

		object IList.this[int index]
		{
			get => this[index];
			set => throw NotSupported();
		}

		/// <summary>
		/// False because the count does change, through Switch, though callers cannot add or
		/// remove.
		/// </summary>
		bool IList.IsFixedSize => false;

		bool ICollection.IsSynchronized => false;

		object ICollection.SyncRoot => _gate;

		/// <summary>
		/// Uses the list's default equality, not the key or value comparer.
		/// </summary>
		public int IndexOf(T item) => _items.IndexOf(item);

		/// <summary>
		/// A value that is not a T, null included, gives -1.
		/// </summary>
		int IList.IndexOf(object value) => value is T item ? IndexOf(item) : -1;

		public bool Contains(T item) => _items.Contains(item);

		bool IList.Contains(object value) => value is T item && Contains(item);

		public void CopyTo(T[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);

		void ICollection.CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);

		public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		public void Add(T item) => throw NotSupported();

		int IList.Add(object value) => throw NotSupported();

		public void Insert(int index, T item) => throw NotSupported();

		void IList.Insert(int index, object value) => throw NotSupported();

		public bool Remove(T item) => throw NotSupported();

		void IList.Remove(object value) => throw NotSupported();

		public void RemoveAt(int index) => throw NotSupported();

		public void Clear() => throw NotSupported();

		/// <summary>
		/// Every mutating member throws this same exception.
		/// </summary>
		private static InvalidOperationException NotSupported()
			=> new InvalidOperationException("The content of a tracker collection changes only through Switch.");

		/// <summary>
		/// Returns a copy of the extensions registered at the time of the call.
		/// </summary>
		public IReadOnlyCollection<object> Extensions => _extensions.ToImmutableArray<object>();

		public IDisposable RegisterExtension<TExtension>(TExtension extension) where TExtension : class, IDisposable
			=> _extensions.DisposableAdd<IDisposable>(extension);

		public void Dispose()
		{
			// Registered extensions are disposed with the collection. Afterwards Switch still
			// works but only reaches CollectionChanged subscribers.
			_extensions.Dispose();
			lock (_gate)
			{
				_handlers.Clear();
			}
		}
	}
}
