using System;
using System.Net.Http;
using velneNex.Umbrella.Services.Diagnostics;
using velneNex.Umbrella.Web.Query;

namespace velneNex.Umbrella.Web.Query
{
	public static class QueryExecutionExtensions
	{
		/// <summary>
		/// When this is set, ToQuery always throws, so QueryExecution cannot be built through this
		/// path.
		/// </summary>
		public static CustomQueryExecutionFactoryDelegate CustomQueryExecutionFactory;

		public static IQuery ToQuery(
			this IQueryBuilder query,
			Func<HttpMessageHandler> clientHandlerFactory = null,
			Func<HttpMessageHandler, HttpClient> clientFactory = null)
		{
			if (CustomQueryExecutionFactory != null)
			{
				throw new InvalidOperationException("Cannot specify a clientHandlerFactory when a CustomQueryExecutionFactory is defined.");
			}

			return new QueryExecution(query, clientHandlerFactory, clientFactory);
		}


		private static bool _allowDuplicateParameters = false;
		public static bool AllowDuplicateParameters => _allowDuplicateParameters;
		
	}
}
