namespace velneNex.Umbrella.Web.Query.Building
{
	/// <summary>
	/// Coordinates the queries of the application. The query module registers one; nothing in the project
	/// asks anything of it yet, so it has no members.
	/// </summary>
	public interface IQueryCoordinator
	{
	}

	public sealed class QueryCoordinator : IQueryCoordinator
	{
		/// <summary>
		/// The application's coordinator has no parent (null).
		/// </summary>
		public QueryCoordinator(IQueryCoordinator parent)
		{
			Parent = parent;
		}

		internal IQueryCoordinator Parent { get; }
	}
}
