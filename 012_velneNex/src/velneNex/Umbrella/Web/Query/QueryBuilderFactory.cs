/*
 * Creates query builders for GET, POST and PUT requests, each given the service locator, scheduler
 * and debug flag captured once when the factory is built. Each call returns a new builder, so
 * builders share none of their headers, parameters or path.
 */
using System;
using System.IO;
using Microsoft.Practices.ServiceLocation;
using Uno;
using System.Reactive.Concurrency;
using Uno.Threading;

namespace velneNex.Umbrella.Web.Query
{
	public class QueryBuilderFactory
		: IQueryBuilderFactory
	{
		private readonly IServiceLocator _serviceLocator;
		private readonly IScheduler _scheduler;
		private readonly bool _debugMode;

		public QueryBuilderFactory(
			 IServiceLocator serviceLocator,
			 IScheduler scheduler,
			 bool debugMode = false)
		{
			this._serviceLocator = serviceLocator;
			this._scheduler = scheduler;
			this._debugMode = debugMode;
		}

		IQueryBuilder IQueryBuilderFactory.Get(
			  System.Uri baseUri)
		{
			// A GET builder starts with no content type and no request stream.
			return new QueryBuilder(baseUri, this._serviceLocator, this._scheduler, this._debugMode) { Method = "GET" };
		}

		IQueryBuilder IQueryBuilderFactory.Post(
			 System.Uri baseUri,
			 Stream requestStream,
			 string contentType)
		{
			// If payload parameters are added to this builder, GetRequestStream throws because the
			// request stream is already set.
			return new QueryBuilder(baseUri, this._serviceLocator, this._scheduler, this._debugMode) { Method = "POST", ContentType = contentType, RequestStream = requestStream };
		}

		IQueryBuilder IQueryBuilderFactory.Put(
			 System.Uri baseUri,
			 Stream requestStream,
			 string contentType)
		{
			// Same as Post except for the method name.
			return new QueryBuilder(baseUri, this._serviceLocator, this._scheduler, this._debugMode) { Method = "PUT", ContentType = contentType, RequestStream = requestStream };
		}
	}
}
