/*
 * Starts query builders against a repository's base URI, resolving the IQueryBuilderFactory from
 * the repository's service locator on every call.
 */
using System.IO;

namespace velneNex.Umbrella.Web.Query
{
	public static class RepositoryExtensions
	{
		public static IQueryBuilder Get(this IRepository repository)
		{
			return repository.ServiceLocator.GetInstance<IQueryBuilderFactory>().Get(repository.BaseUri);
		}

		/// <summary>
		/// POST defaults to the form-urlencoded content type, whereas Put defaults to no content
		/// type.
		/// </summary>
		public static IQueryBuilder Post(this IRepository repository, Stream requestStream = null, string contentType = "application/x-www-form-urlencoded")
		{
			return repository.ServiceLocator.GetInstance<IQueryBuilderFactory>().Post(repository.BaseUri, requestStream, contentType);
		}

		/// <summary>
		/// Only fixes the content type to application/json; the stream passes through unchanged.
		/// </summary>
		public static IQueryBuilder PostJson(this IRepository source, Stream stream)
		{
			return source.Post(stream, "application/json");
		}

		public static IQueryBuilder Put(this IRepository repository, Stream requestStream = null, string contentType = null)
		{
			return repository.ServiceLocator.GetInstance<IQueryBuilderFactory>().Put(repository.BaseUri, requestStream, contentType);
		}

		public static IQueryBuilder PutJson(this IRepository source, Stream stream)
		{
			return source.Put(stream, "application/json");
		}
	}
}
