using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections.Immutable;
using System.Reactive.Disposables;

using velneNex.Umbrella.Concurrency;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Threading;
using Uno.Extensions.Specialized;

namespace velneNex.Umbrella.Collections;

/// <summary>
/// A collection that will notify its child about changes.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IObservableCollection<T> : IObservableCollection, IList<T>
{
	#region Custom events
	/// <summary>
	/// Adds a handler to the CollectionChanged event.
	/// You MUST use the returned IDisposable to manage your handler, otherwise you may leak handlers.
	/// <see cref="INotifyCollectionChanged.CollectionChanged"/>
	/// </summary>
	/// <param name="context">The scheduler context on which the event must be re-routed.</param>
	/// <param name="callback">The callback to invoke.</param>
	/// <param name="current">The collection in the current state.</param>
	/// <returns>A handle to release the handler.</returns>
	IDisposable AddCollectionChangedHandler(
		ISchedulerInfo context,
		Action<RichNotifyCollectionChangedEventArgs> callback,
		out IObservableCollectionSnapshot<T> current);

	/// <summary>
	/// Removes a previsouly added handler.
	/// <see cref="AddCollectionChangedHandler(ISchedulerInfo, Action{RichNotifyCollectionChangedEventArgs}, out IObservableCollectionSnapshot{T})"/>
	/// </summary>
	/// <param name="context">The scheduler context on which the notification is supposed to be re-routed.</param>
	/// <param name="callback">The callback supposed to be removed.</param>
	/// <param name="current">The collection in the current state.</param>
	void RemoveCollectionChangedHandler(
		ISchedulerInfo context,
		Action<RichNotifyCollectionChangedEventArgs> callback,
		out IObservableCollectionSnapshot<T> current);
	#endregion

	#region IReadOnlyCollection members
	/// <summary>
	/// Gets the number of items contained in this collection (Compatible with <see cref="IReadOnlyCollection{T}"/>)
	/// </summary>
	new int Count { get; }

	/// <summary>
	/// Gets a value indicating whether this collection is read-only.
	/// </summary>
	new bool IsReadOnly { get; }
	#endregion

	#region IList members
	/// <summary>
	/// Gets or sets an item of the list, given an index. (you may use a set accessor if <see cref="IsReadOnly"/>==false)
	/// </summary>
	new T this[int index] { get; set; }
	/// <summary>
	/// Empties the collection. (You may use it if <see cref="IsReadOnly"/>==false)
	/// </summary>
	new void Clear();
	/// <summary>
	/// Removes an item at the given index. (You may use it if <see cref="IsReadOnly"/>==false)
	/// </summary>
	/// <param name="index"></param>
	new void RemoveAt(int index);
	#endregion
}
