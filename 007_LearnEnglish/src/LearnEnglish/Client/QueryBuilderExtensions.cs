/*
 * Adds the app's standard request headers: JSON Accept, gzip Accept-Encoding, and a User-Agent
 * read from the IEnvironmentService resolved through the query's service locator. It then enables
 * compression.
 */
using Umbrella.Web.Query;
using Umbrella.Environment.Environment;
using velneNex.Umbrella.Web.Query;
using LearnEnglish.Client;
using Uno.Extensions;

namespace LearnEnglish.Client
{
	public static class QueryBuilderExtensions
	{
		public static velneNex.Umbrella.Web.Query.IQueryBuilder WithDefaultParams(this velneNex.Umbrella.Web.Query.IQueryBuilder query)
		{

			var envService = query.ServiceLocator.GetInstance<IEnvironmentService>();

			return query
				.Header("Accept", "application/json")
				.Header("Accept-Encoding", "gzip")
				.Header("User-Agent", envService.UserAgent)
				.AcceptCompression();
		}
	}
}
