/*
 * A list that adds an IndexOf search from a start index, with an optional equality comparer.
 */
using System.Collections;

namespace velneNex.Umbrella.Collections;

public interface IObservableCollectionSnapshot : IList
{
	int IndexOf(object item, int startIndex, IEqualityComparer comparer = null);
}
