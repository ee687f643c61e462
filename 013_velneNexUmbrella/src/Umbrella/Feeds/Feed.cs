namespace Umbrella.Feeds
{
	/// <summary>
	/// The feed operators that files import with <c>using static</c>; the single-value operators (Select...) are members of
	/// <see cref="velneNex.Umbrella.Patterns.Feeds.Feed{T}"/>, the others extensions in velneNex.Umbrella.Patterns.Feeds.
	/// </summary>
	public static class Feed
	{
	}
}
