using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive;

namespace velneNex.Umbrella.Presentation.PageState
{
	/// <summary>
	///    An interface representing object sources that can be observed.
	///    This interface adds the ability to observe an indexer such as:
	///    e.g.  Observe(source[string query])
	/// </summary>
	public interface IEnumObservableSource : INotifyPropertyChanged, IIndexable
	{
		/// <summary>
		///    Gets the condition changed observation stream.
		/// </summary>
		/// <value>
		///    The condition changed.
		/// </value>
		IObservable<KeyValuePair<string, object>> ConditionChanged { get; }
	}

	/// <summary>
	///    An interface supporting the indexer of an Object.
	/// </summary>
	public interface IIndexable
	{
		/// <summary>
		///    Indexer of strings.  For SwitchCase source, the string represents the 'Enum'
		///    name.  For UI Bridge, the string represents the Control name, Property name etc.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns></returns>
		object this[string query] { get; }
	}
}
