namespace Umbrella.View.Legacy.Controls
{
	/// <summary>
	/// A query giving values of type <typeparamref name="T"/> for the current search term
	/// (suggestions or results of a <see cref="SearchComponent"/>).
	/// </summary>
	public interface ISearchQuery<T>
	{
	}
}
