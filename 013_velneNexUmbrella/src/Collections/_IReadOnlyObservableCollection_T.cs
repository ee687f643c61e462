using System.Collections.Generic;

namespace velneNex.Umbrella.Collections;

/// <summary>
/// A collection that cannot be modified.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IReadOnlyObservableCollection<T> : IObservableCollection<T>, IReadOnlyList<T>
{
	/// <summary>
	/// Gets the number of items contained in this collection.
	/// </summary>
	new int Count { get; }

	/// <summary>
	/// Gets or sets an item of the list, given an index.
	/// </summary>
	new T this[int index] { get; set; }
}
