using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Windows.UI.Xaml.Data;
using System;
using System.Windows.Input;


namespace Umbrella.View.Legacy.Controls
{
	/// <summary>
	/// Bindable so its members can be used in XAML bindings.
	/// </summary>
	[Bindable]
	public sealed class SearchComponent
	{
		/// <summary>
		/// No member is assigned here, so every get-only property stays null or zero unless it is
		/// initialised elsewhere.
		/// </summary>
		public SearchComponent()
		{

		}

		/// <summary>
		/// Gets the search term exposed by this component.
		/// </summary>
		public IDynamicProperty<string> SearchTerm { get; }

		/// <summary>
		/// Gets the minimum delay between two SearchTerm value updates.
		/// </summary>
		public TimeSpan SearchTermUpdateMinDelay { get; }

		/// <summary>
		/// Gets the search term submit command which gets executed when you want to run the search.
		/// </summary>
		public IDynamicProperty<ICommand> Submit { get; }

		/// <summary>
		/// Gets the query for providing the suggestion values based on the current <see cref="SearchTerm"/>.
		/// </summary>
		public ISearchQuery<string> Suggestions { get; }

		/// <summary>
		/// Gets the command that gets executed when a suggestion has been selected in the suggestion list.
		/// The command parameter is the suggestion value that has been selected.
		/// </summary>
		public IDynamicProperty<ICommand> SelectSuggestion { get; }

		/// <summary>
		/// Gets the query for providing the results values based on the current <see cref="SearchTerm"/>.
		/// </summary>
		public ISearchQuery<object> Results { get; }

		/// <summary>
		/// Gets the command that gets executed when a result has been selected in the results list.
		/// The command parameter is the result value that has been selected.
		/// </summary>
		public IDynamicProperty<ICommand> SelectResult { get; }

		/// <summary>
		/// Gets the a composed <see cref="IAsyncValueViewModel{T}"/> providing the view model
		/// for the suggestions and results. You will typically use it to present the search results.
		/// </summary>
		public IAsyncValueViewModel<SearchComponentResultsViewModel> ResultsViewModel { get; }
	}

	/// <summary>
	/// Snapshot of one search: the term with its suggestions and results as arrays.
	/// </summary>
	[Bindable]
	public sealed class SearchComponentResultsViewModel
	{
		public string SearchTerm { get; set; }
		public string[] Suggestions { get; set; }
		public object[] Results { get; set; }
	}
}
