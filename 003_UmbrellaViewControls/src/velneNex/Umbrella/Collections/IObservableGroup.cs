namespace velneNex.Umbrella.Collections
{
	/// <summary>
	/// A group of items of a grouped collection, itself an observable collection of its items.
	/// </summary>
	public interface IObservableGroup : IObservableCollection
	{
	}
}
