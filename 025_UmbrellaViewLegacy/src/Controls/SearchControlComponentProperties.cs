/*
 * Holds the search component, the search term and three command slots as dependency properties,
 * each defaulting to null. The constructor that takes an owner parents the store to that control
 * and sets only the component, while the parameterless one leaves every value unset.
 */
using System.Windows.Input;
using Windows.UI.Xaml;

namespace Umbrella.View.Legacy.Controls
{
	/// <summary>
	/// The values a <see cref="SearchControl"/> template binds to: the search component, the term
	/// and the commands. It hangs under its control, so it takes the control's data context.
	/// </summary>
	public class SearchControlComponentProperties : DependencyObject, IDependencyObjectStoreProvider
	{
		/// <summary>
		/// Built on the first read of Store and reused after that; nothing else here assigns it.
		/// </summary>
		private DependencyObjectStore _store;

		public static readonly DependencyProperty ComponentProperty =
			DependencyProperty.Register("Component", typeof(SearchComponent), typeof(SearchControlComponentProperties), new PropertyMetadata(null));

		public static readonly DependencyProperty SearchTermProperty =
			DependencyProperty.Register("SearchTerm", typeof(string), typeof(SearchControlComponentProperties), new PropertyMetadata(null));

		/// <summary>
		/// SelectSuggestion, SelectResult and Submit are registered but never set in this class, so
		/// they stay null until something assigns them.
		/// </summary>
		public static readonly DependencyProperty SelectSuggestionProperty =
			DependencyProperty.Register("SelectSuggestion", typeof(ICommand), typeof(SearchControlComponentProperties), new PropertyMetadata(null));

		public static readonly DependencyProperty SelectResultProperty =
			DependencyProperty.Register("SelectResult", typeof(ICommand), typeof(SearchControlComponentProperties), new PropertyMetadata(null));

		public static readonly DependencyProperty SubmitProperty =
			DependencyProperty.Register("Submit", typeof(ICommand), typeof(SearchControlComponentProperties), new PropertyMetadata(null));

		public SearchControlComponentProperties()
		{
		}

		public SearchControlComponentProperties(SearchControl owner, SearchComponent component)
		{
			// This first access through Store creates _store, so the component below is written
			// into the same store.
			Store.Parent = owner;
			Store.SetValue(ComponentProperty, component);
		}

		/// <summary>
		/// The null-coalescing assignment creates the store only once per instance and passes the
		/// DataContext and TemplatedParent properties to it.
		/// </summary>
		public DependencyObjectStore Store => _store ?? (_store = new DependencyObjectStore(this, UIElement.DataContextProperty, UIElement.TemplatedParentProperty));
	}
}
