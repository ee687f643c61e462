/*
 * Creates query builders for a base address: GET, or POST and PUT with a body stream and its
 * content type.
 */
using System;
using System.IO;

namespace velneNex.Umbrella.Web.Query
{
	public interface IQueryBuilderFactory
	{
		IQueryBuilder Get(Uri baseUri);

		IQueryBuilder Post(Uri baseUri, Stream requestStream, string contentType);

		IQueryBuilder Put(Uri baseUri, Stream requestStream, string contentType);
	}
}
