namespace velneNex.Umbrella.Web.Query.Cache
{
	/// <summary>
	/// A query whose responses come through a cache, by its cache policy.
	/// </summary>
	public interface ICachedQuery : IQuery
	{
	}
}
