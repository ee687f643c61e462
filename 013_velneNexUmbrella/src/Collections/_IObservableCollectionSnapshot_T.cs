/*
 * A typed snapshot that joins the untyped snapshot with IReadOnlyList<T>; its new IndexOf, Count
 * and indexer give one typed set of members.
 */
using System.Collections;
using System.Collections.Generic;

using SCG = System.Collections.Generic;

namespace velneNex.Umbrella.Collections;

public interface IObservableCollectionSnapshot<T> : IObservableCollectionSnapshot, IReadOnlyList<T>
{
	new int IndexOf(T item, int startIndex, IEqualityComparer<T> comparer = null);

	new int Count { get; }

	new T this[int index] { get; }
}
