using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using Uno.Extensions;
using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Concurrency;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// A read-only collection that forwards its implementation to a regular <see cref="List{T}"/>
	/// and allows to create <see cref="IDisposable"/> extension point.
	/// </summary>
	/// <typeparam name="T">The type of values contained in this collection.</typeparam>
	public sealed class FeedCollection<T> : IReadOnlyObservableCollection<T>
	{
		/// <summary>
		/// Extensions registered here are disposed with this collection.
		/// </summary>
		private readonly CompositeDisposable _extensions = new CompositeDisposable();

		private readonly IList<T> _inner;
		private readonly IObservableCollection<T> _innerObservable;
		/// <summary>
		/// Holds the same instance as _inner, typed as immutable so snapshots can be built without
		/// copying.
		/// </summary>
		private readonly IImmutableList<T> _innerImmutable; // Never changed
		/// <summary>
		/// An <see cref="IDisposable"/> handling the internal cleanup this <see cref="FeedCollection{T}"/>.
		/// </summary>
		private readonly IDisposable _subscription;

		/// <summary>
		/// Initializes a new instance of the <see cref="FeedCollection{T}"/> class.
		/// </summary>
		public FeedCollection(ImmutableList<T> inner)
		{
			// ImmutableList implements IList<T>, so the same object serves as both the
			// mutable-shaped and immutable views.
			_innerImmutable = inner;
			_inner = inner;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FeedCollection{T}"/> class.
		/// </summary>
		public FeedCollection(ImmutableArray<T> inner)
		{
			// The ImmutableArray is boxed into both fields; its IList<T> mutators throw, matching
			// the read-only contract.
			_innerImmutable = inner;
			_inner = inner;
		}

		/// <summary>
		/// Gets an empty <see cref="FeedCollection{T}"/>, which is immutable.
		/// </summary>
		public static FeedCollection<T> Empty { get; } = new FeedCollection<T>(ImmutableArray<T>.Empty);

		/// <summary>
		/// Gets the number of items in this <see cref="FeedCollection{T}"/>.
		/// </summary>
		public int Count => _inner.Count;

		/// <summary>
		/// Gets a value indicating whether this <see cref="FeedCollection{T}"/> is read only.
		/// </summary>
		public bool IsReadOnly => true;

		/// <summary>
		/// Non-generic IList and ICollection members forward to the inner list through casts, so
		/// their answers come from the underlying immutable type.
		/// </summary>
		bool IList.IsFixedSize => ((IList)_inner).IsFixedSize;

		bool ICollection.IsSynchronized => ((ICollection)_inner).IsSynchronized;

		object ICollection.SyncRoot => ((ICollection)_inner).SyncRoot;

		/// <summary>
		/// Determines whether [contains] [the specified value].
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if [contains] [the specified value]; otherwise, <c>false</c>.</returns>
		public bool Contains(object value) => ((IList)_inner).Contains(value);

		public bool Contains(T item)
		{
			return _inner.Contains(item);
		}

		/// <summary>
		/// Indexes of.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public int IndexOf(object value) => ((IList)_inner).IndexOf(value);

		/// <summary>
		/// Indexes of.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public int IndexOf(T item)
		{
			return _inner.IndexOf(item);
		}

		/// <summary>
		/// Gets the enumerator.
		/// </summary>
		/// <returns></returns>
		public IEnumerator<T> GetEnumerator() => _inner.GetEnumerator();

		/// <summary>
		/// Gets the enumerator.
		/// </summary>
		/// <returns></returns>
		IEnumerator IEnumerable.GetEnumerator() => _inner.GetEnumerator();

		/// <summary>
		/// Copies the elements of the ICollection to an Array, starting at a particular Array index.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied from ICollection. The Array must have zero-based indexing.</param>
		/// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
		public void CopyTo(T[] array, int arrayIndex) => _inner.CopyTo(array, arrayIndex);

		/// <summary>
		/// Copies the elements of the ICollection to an Array, starting at a particular Array index.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied from ICollection. The Array must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(Array array, int index) => ((ICollection)_inner).CopyTo(array, index);

		object IList.this[int index]
		{
			get { return _inner[index]; }

			// Every mutating member throws InvalidOperationException naming the caller, through
			// NotSupported.
			set { throw NotSupported(); } // Disabled
		}

		/// <summary>
		/// Gets the <see cref="T"/> at the specified index.
		/// </summary>
		/// <value>
		/// The <see cref="T" />.
		/// </value>
		/// <param name="index">The index.</param>
		/// <returns></returns>
		public T this[int index]
		{
			get { return _inner[index]; }
			set { throw NotSupported(); } // Disabled
		}

		/// <summary>
		/// Adds the specified item to this <see cref="FeedCollection{T}"/>.
		/// </summary>
		/// <param name="value">The value to add.</param>
		/// <returns>The index value affected to this <see cref="FeedCollection{T}"/> by this <see cref="FeedCollection{T}"/>.</returns>
		int IList.Add(object value) => throw NotSupported(); // Disabled

		void ICollection<T>.Add(T item)
		{
			throw NotSupported();
		}

		/// <summary>
		/// Inserts the specified index.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="value">The value.</param>
		void IList.Insert(int index, object value) => throw NotSupported(); // Disabled

		void IList<T>.Insert(int index, T item)
		{
			throw NotSupported();
		}

		/// <summary>
		/// Removes the specified value.
		/// </summary>
		/// <param name="value">The value.</param>
		void IList.Remove(object value) => throw NotSupported(); // Disabled

		bool ICollection<T>.Remove(T item) => throw NotSupported();

		/// <summary>
		/// Removes at.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <exception cref="System.InvalidOperationException">Cannot 'RemoveAt' on a ReadOnlyCollection. </exception>
		public void RemoveAt(int index) => throw NotSupported(); // Disabled

		/// <summary>
		/// Clears this x.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Cannot 'Clear' on a ReadOnlyCollection. </exception>
		public void Clear() => throw NotSupported(); // Disabled

		/// <summary>
		/// CallerMemberName fills in the calling member, so the message names the attempted
		/// operation.
		/// </summary>
		private InvalidOperationException NotSupported([CallerMemberName] string method = null)
			=> new InvalidOperationException($"Cannot '{method}' on a ReadOnlyCollection.");

		/// <summary>
		/// Occurs when the collection changes.
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged
		{
			// Without an observable inner list, handlers are silently dropped since the contents
			// never change.
			add { if (_innerObservable != null) _innerObservable.CollectionChanged += value; }
			remove { if (_innerObservable != null) _innerObservable.CollectionChanged -= value; }
		}

		/// <summary>
		/// Handles notification when a collection changes
		/// </summary>
		/// <param name="context">The context from which the handler may be invoked.</param>
		/// <param name="callback">The callback to invoke when the collection changes.</param>
		/// <param name="current">The current state of the collection.</param>
		/// <remarks>
		/// The provided <see cref="IObservableCollectionSnapshot{T}"/> is immutable, this means that even if the collection has changed,
		/// you will still see the state it contained at the moment you started subscription.
		/// </remarks>
		public IDisposable AddCollectionChangedHandler(ISchedulerInfo context, Action<RichNotifyCollectionChangedEventArgs> callback, out IObservableCollectionSnapshot<T> current)
		{
			// With no observable inner list, the snapshot wraps the immutable contents and the
			// callback is never registered, so an empty disposable suffices.
			if (_innerObservable == null)
			{
				current = new ObservableCollectionSnapshot<T>(_innerImmutable, context);
				return Disposable.Empty;
			}
			return _innerObservable.AddCollectionChangedHandler(context, callback, out current);
		}

		IDisposable IObservableCollection.AddCollectionChangedHandler(ISchedulerInfo context,
			Action<RichNotifyCollectionChangedEventArgs> callback, out IObservableCollectionSnapshot current)
		{
			// Note: this method is more or less a copy of the AddCollectionChangedHandler<ISchedulerInfo> in it's non-strongly
			// typed form.
			if (_innerObservable == null)
			{
				current = new ObservableCollectionSnapshot<T>(_innerImmutable, context);
				return Disposable.Empty;
			}
			return ((IObservableCollection)_innerObservable).AddCollectionChangedHandler(context, callback, out current);
		}

		/// <summary>
		/// Removes the collection changed handler.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="callback">The callback.</param>
		/// <param name="current">The current.</param>
		/// <remarks>
		/// This method exists for V1 IObservableCollection compatibility, but should not be used. Use the <see cref="IDisposable"/> result from <see cref="AddCollectionChangedHandler" /> instead
		/// to properly remove subscription for this handler.
		/// </remarks>
		public void RemoveCollectionChangedHandler(ISchedulerInfo context,
			Action<RichNotifyCollectionChangedEventArgs> callback, out IObservableCollectionSnapshot<T> current)
		{
			// Mirrors the add path: with no observable inner list there is nothing to unregister,
			// only a snapshot to return.
			if (_innerObservable == null)
			{
				current = new ObservableCollectionSnapshot<T>(_innerImmutable, context);
				return;
			}
			_innerObservable.RemoveCollectionChangedHandler(context, callback, out current);
		}

		void IObservableCollection.RemoveCollectionChangedHandler(ISchedulerInfo context,
			Action<RichNotifyCollectionChangedEventArgs> callback, out IObservableCollectionSnapshot current)
		{
			if (_innerObservable == null)
			{
				current = new ObservableCollectionSnapshot<T>(_innerImmutable, context);
				return;
			}
			((IObservableCollection)_innerObservable).RemoveCollectionChangedHandler(context, callback, out current);
		}

		/// <summary>
		/// Occurs when the collection is read.
		/// </summary>
		public event NotifyCollectionReadEventHandler CollectionRead
		{
			add { if (_innerObservable != null) _innerObservable.CollectionRead += value; }
			remove { if (_innerObservable != null) _innerObservable.CollectionRead -= value; }
		}

		/// <summary>
		/// Gets the holder of extensions for this <see cref="IDisposable" />.
		/// </summary>
		/// <value>
		/// The extensions.
		/// </value>
		public IReadOnlyCollection<object> Extensions => _extensions.Concat<object>(_innerObservable?.Extensions ?? Enumerable.Empty<object>()).ToImmutableArray();

		/// <summary>
		/// Registers an extension to this <see cref="IDisposable" />. Registered extension will be
		///             automatically disposed when the <see cref="IDisposable.Dispose" /> method is invoked.
		/// </summary>
		/// <typeparam name="TExtension">The type of extension to add to this object.</typeparam>
		/// <param name="extension">The extension to add to this object.</param>
		/// <returns>
		/// A disposable used to remove this specific extension before its object is disposed.
		/// </returns>
		public IDisposable RegisterExtension<TExtension>(TExtension extension) where TExtension : class, IDisposable => _extensions.DisposableAdd<IDisposable>(extension);

		/// <summary>
		/// Extensions are disposed before the subscription.
		/// </summary>
		public void Dispose()
		{
			_extensions.Dispose();
			_subscription?.Dispose();
		}

		public override string ToString() => "FC[" + ToStringItems().JoinBy(",") + "]";
		/// <summary>
		/// Shows at most the first five items, printing "-null-" for null entries; for example
		/// seven items print the first five.
		/// </summary>
		private IEnumerable<string> ToStringItems() => _inner.Take((int)System.Math.Min(_inner.Count, 5)).Select(val => val?.ToString() ?? "-null-");
	}
}
