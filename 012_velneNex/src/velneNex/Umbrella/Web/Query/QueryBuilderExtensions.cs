using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Uno.Extensions;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// Extension methods to modify how a query is created.
	/// </summary>
	public static class QueryBuilderExtensions
	{
		/// <summary>
		/// Sets a payload parameter
		/// </summary>
		/// <param name="query">Query to decorate</param>
		/// <param name="name">Name of parameter</param>
		/// <param name="value">Value of parameter</param>
		/// <returns>The updated query</returns>
		public static T PayloadParam<T>(this T query, string name, string value) where T:IQueryBuilder
		{
			// Setting the same name again overwrites the earlier value rather than adding a second
			// one.
			query.PayloadParameters[name] = value;
			return query;
		}

		public static T Header<T>(this T query, string name, string value) where T : IQueryBuilder
		{
			if (string.IsNullOrWhiteSpace(name))
			{
				throw new ArgumentNullException(nameof(name));
			}
			var header = new KeyValuePair<string, string>(name, value);
			// The same name with a different value is still allowed, so one header can carry
			// several values; only an exact name and value pair is rejected as a duplicate.
			if (query.HttpHeaders.Any(kvp => kvp.Key.SafeEquals(name) && kvp.Value.SafeEquals(value)))
			{
				throw new InvalidOperationException("Header/Value already present in the list of Headers");
			}
			query.HttpHeaders.Add(header);
			return query;
		}

		/// <summary>
		/// Configure the query to perform accepted compression.
		/// </summary>
		/// <param name="query">Query to decorate</param>
		/// <param name="acceptCompression">True to perform compression, false otherwise.</param>
		/// <returns>The updated query</returns>
		public static T AcceptCompression<T>(this T query, bool acceptCompression = true) where T : IQueryBuilder
		{
			query.AcceptCompression = acceptCompression;
			return query;
		}

		/// <summary>
		/// Configures the query to ignore caching by the operating system.
		/// </summary>
		/// <param name="qb">The query to decorate</param>
		/// <returns>The decorated query.</returns>
		public static IQueryBuilder DisableSystemCache(this IQueryBuilder qb)
		{
			// The "r" format gives the RFC 1123 form, for example "Sun, 01 Jan 2023 12:00:00 GMT".
			// Calling this twice within the same second throws, since the second pair is an exact
			// duplicate.
			return qb.Header("If-Modified-Since",
					  DateTime.UtcNow.ToString("r", CultureInfo.InvariantCulture));
		}
	}
}
