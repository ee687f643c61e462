using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Concurrency;
using Uno.Equality;
using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Concurrency;
using Windows.UI.Xaml.Data;

namespace Umbrella.Presentation.Feeds.Collections
{
	/// <summary>
	/// A collection that views bind to while its content is switched to new versions. Each thread
	/// (dispatcher) gets its own view, kept up to date on that dispatcher with the removals and
	/// insertions between versions; a switch with more changes than the reset threshold is shown
	/// as one reset.
	/// </summary>
	public sealed class BindableCollection
	{
		private readonly object _gate = new object();
		private readonly IEqualityComparer<object> _keyComparer;
		private readonly IEqualityComparer<object> _valueComparer;
		private readonly ISchedulersProvider _schedulers;
		private readonly int _resetThreshold;
		private readonly Dictionary<int, View> _views = new Dictionary<int, View>();
		private ImmutableList<object> _items;

		private BindableCollection(IEnumerable items, IEqualityComparer<object> keyComparer, IEqualityComparer<object> valueComparer, ISchedulersProvider schedulers, int resetThreshold)
		{
			_items = items?.Cast<object>().ToImmutableList() ?? ImmutableList<object>.Empty;
			_keyComparer = keyComparer ?? KeyEqualityComparer<object>.Default;
			_valueComparer = valueComparer ?? EqualityComparer<object>.Default;
			_schedulers = schedulers;
			_resetThreshold = resetThreshold;
		}

		/// <summary>
		/// A collection of items of type <typeparamref name="T"/>, compared with the given comparers.
		/// </summary>
		public static BindableCollection Create<T>(IEnumerable<T> initial, IEqualityComparer<T> keyComparer, IEqualityComparer<T> valueComparer, ISchedulersProvider schedulers, int resetThreshold)
		{
			return new BindableCollection(initial, new ObjectComparer<T>(keyComparer), new ObjectComparer<T>(valueComparer), schedulers, resetThreshold);
		}

		/// <summary>
		/// A flat collection of any items; items are the same when their keys are equal.
		/// </summary>
		public static BindableCollection CreateUntyped(IObservableCollection initial)
		{
			return new BindableCollection(initial, null, null, null, int.MaxValue);
		}

		/// <summary>
		/// A collection of groups; groups are the same when their keys are equal.
		/// </summary>
		public static BindableCollection CreateUntypedGrouped(IObservableCollection initial)
		{
			return new BindableCollection(initial, null, null, null, int.MaxValue);
		}

		/// <summary>
		/// Switches the content to <paramref name="items"/>; each view follows on its dispatcher.
		/// </summary>
		public void Switch(IEnumerable items)
		{
			lock (_gate)
			{
				_items = items?.Cast<object>().ToImmutableList() ?? ImmutableList<object>.Empty;
				foreach (var view in _views.Values)
				{
					view.Post(_items);
				}
			}
		}

		/// <summary>
		/// The view of the current thread (the same instance for each call on one dispatcher).
		/// </summary>
		public ICollectionView GetForCurrentThread()
		{
			var context = (_schedulers ?? Schedulers.Provider).GetCurrentSchedulerInfo();
			var thread = context.DispatcherThreadId ?? Environment.CurrentManagedThreadId;
			lock (_gate)
			{
				if (!_views.TryGetValue(thread, out var view))
				{
					_views[thread] = view = new View(this, context, _items);
				}
				return view;
			}
		}

		private sealed class ObjectComparer<T> : IEqualityComparer<object>
		{
			private readonly IEqualityComparer<T> _inner;

			public ObjectComparer(IEqualityComparer<T> inner)
			{
				_inner = inner ?? EqualityComparer<T>.Default;
			}

			public new bool Equals(object x, object y) => x is T tx && y is T ty ? _inner.Equals(tx, ty) : object.Equals(x, y);

			public int GetHashCode(object obj) => obj is T t ? _inner.GetHashCode(t) : obj?.GetHashCode() ?? 0;
		}

		/// <summary>
		/// The items as one dispatcher sees them; changed only on that dispatcher.
		/// </summary>
		private sealed class View : ICollectionView, IList<object>, IList, INotifyCollectionChanged
		{
			private readonly BindableCollection _owner;
			private readonly ISchedulerInfo _context;
			private List<object> _items;

			public View(BindableCollection owner, ISchedulerInfo context, IEnumerable<object> items)
			{
				_owner = owner;
				_context = context;
				_items = items.ToList();
			}

			public event NotifyCollectionChangedEventHandler CollectionChanged;

			public void Post(IReadOnlyList<object> items)
			{
				if (_context.IsOnDispatcher)
				{
					Update(items);
				}
				else
				{
					_context.GetDispatcher().Schedule(() => Update(items));
				}
			}

			private void Update(IReadOnlyList<object> target)
			{
				if (CollectionTracking.CountChanges(_items, target, _owner._keyComparer, _owner._valueComparer) > _owner._resetThreshold)
				{
					_items = target.ToList();
					CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
					return;
				}

				CollectionTracking.Track(
					() => _items,
					target,
					_owner._keyComparer,
					_owner._valueComparer,
					index =>
					{
						var item = _items[index];
						_items.RemoveAt(index);
						CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
					},
					(index, item) =>
					{
						_items.Insert(index, item);
						CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
					});
			}

			public object this[int index]
			{
				get => _items[index];
				set => throw NotSupported();
			}

			public int Count => _items.Count;

			public bool IsReadOnly => true;

			bool IList.IsFixedSize => false;

			bool ICollection.IsSynchronized => false;

			object ICollection.SyncRoot => this;

			public int IndexOf(object item) => _items.IndexOf(item);

			public bool Contains(object item) => _items.Contains(item);

			public void CopyTo(object[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);

			void ICollection.CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);

			public IEnumerator<object> GetEnumerator() => _items.GetEnumerator();

			IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

			public void Add(object item) => throw NotSupported();

			int IList.Add(object value) => throw NotSupported();

			public void Insert(int index, object item) => throw NotSupported();

			public bool Remove(object item) => throw NotSupported();

			void IList.Remove(object value) => throw NotSupported();

			public void RemoveAt(int index) => throw NotSupported();

			public void Clear() => throw NotSupported();

			private static InvalidOperationException NotSupported()
				=> new InvalidOperationException("A bindable collection changes only through Switch.");
		}
	}
}
