using System.Collections.Generic;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	/// <summary>
	/// A group of a grouped list: its key (the header) and its items.
	/// </summary>
	[Bindable]
	public class BindableGroup<TKey, TItem> : List<TItem>
	{
		public BindableGroup(TKey key, IEnumerable<TItem> items)
			: base(items)
		{
			Key = key;
		}

		public TKey Key { get; }
	}
}
