namespace velneNex.Umbrella.Presentation.Feeds
{
	/// <summary>
	/// Marks an async value view model whose state comes from a feed (see <see cref="FeedToAvvmAdapter{T}"/>),
	/// so that views can tell it from the other async value view models.
	/// </summary>
	public interface IFeedToAvvmAdapter
	{
	}
}
