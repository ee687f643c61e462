/*
 * Builds a URI by appending URL-encoded key/value pairs as a query string. The caller can supply
 * an encoder, and a form-style default is used otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Uno.Extensions;

namespace velneNex.Umbrella
{
	public class UriFactory
	{
		public static Uri Create(Uri baseUri, IEnumerable<KeyValuePair<string, string>> parameters, Func<string, string> urlEncoder = null)
		{
			if (parameters != null && parameters.Any())
			{
				// The separator depends on the existing query. With an empty query, pairs ("q", "a
				// b") give "?q=a+b". When the base already has a query, the pairs are joined with
				// "&".
				return new Uri(
					$"{baseUri}{(baseUri.Query.IsNullOrEmpty() ? "?" : "&")}{CreateUrlEncodedParameters(parameters, urlEncoder)}"
				);
			}

			return baseUri;
		}

		public static string CreateUrlEncodedParameters(IEnumerable<KeyValuePair<string, string>> parameters, Func<string, string> urlEncoder = null)
		{
			urlEncoder = urlEncoder ?? UrlEncodeCompatible;
			return parameters
				.Where(x => x.Value != null)
				.Select(x => "{0}={1}".InvariantCultureFormat(urlEncoder(x.Key), urlEncoder(x.Value)))
				.JoinBy("&");
		}

		/// <summary>
		/// Spaces escaped as %20 are turned into "+", so "a b" becomes "a+b".
		/// </summary>
		private static string UrlEncodeCompatible(string value)
			=> value
				.EscapeDataString()
				.Replace("%20", "+");
	}
}
