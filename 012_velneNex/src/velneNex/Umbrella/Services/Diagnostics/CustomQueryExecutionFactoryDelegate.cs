using velneNex.Umbrella.Web.Query;

namespace velneNex.Umbrella.Services.Diagnostics
{
	/// <summary>
	/// Builds the query that runs a query builder, in place of a QueryExecution.
	/// </summary>
	public delegate IQuery CustomQueryExecutionFactoryDelegate(IQueryBuilder query);
}
