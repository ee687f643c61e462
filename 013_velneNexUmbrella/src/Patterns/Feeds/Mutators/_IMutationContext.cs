namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// The context in which a mutation is applied.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IMutationContext<T>
{
	/// <summary>
	/// Updates the values matching the filter.
	/// </summary>
	/// <param name="filter">Selects the values to update.</param>
	/// <param name="operation">The operation to apply.</param>
	/// <param name="progress">The progress of the mutation.</param>
	/// <param name="isLastUpdate">Indicates if it is the last update of the mutation.</param>
	void Update(MutationPredicate<T> filter, MutationOperation<T> operation, FeedProgress progress = null, bool isLastUpdate = false);

	/// <summary>
	/// Refreshes the values matching the filter.
	/// </summary>
	/// <param name="filter">Selects the values to refresh.</param>
	void Refresh(MutationPredicate<T> filter);
}
