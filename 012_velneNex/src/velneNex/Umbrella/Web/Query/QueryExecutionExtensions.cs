using System;
using System.Net.Http;
using velneNex.Umbrella.Services.Diagnostics;
using velneNex.Umbrella.Web.Query;

namespace velneNex.Umbrella.Web.Query
{
	public static class QueryExecutionExtensions
	{
		/// <summary>
		/// When this is set, ToQuery builds its queries with it, and throws if a clientHandlerFactory
		/// is given as well.
		/// </summary>
		public static CustomQueryExecutionFactoryDelegate CustomQueryExecutionFactory;

		public static IQuery ToQuery(
			this IQueryBuilder query,
			Func<HttpMessageHandler> clientHandlerFactory = null,
			Func<HttpMessageHandler, HttpClient> clientFactory = null)
		{
			if (CustomQueryExecutionFactory != null)
			{
				if (clientHandlerFactory != null)
				{
					throw new InvalidOperationException("Cannot specify a clientHandlerFactory when a CustomQueryExecutionFactory is defined.");
				}

				return CustomQueryExecutionFactory(query);
			}

			return new QueryExecution(query, clientHandlerFactory, clientFactory);
		}


		private static bool _allowDuplicateParameters = false;
		public static bool AllowDuplicateParameters => _allowDuplicateParameters;
		
	}
}
