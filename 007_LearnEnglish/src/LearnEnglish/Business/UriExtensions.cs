/*
 * Parses name=value pairs from a URI's path and query into a dictionary, using one shared static
 * regex.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace LearnEnglish.Business
{
	public static class UriExtensions
	{
		/// <summary>
		/// For "?a=1&amp;b.c=2" this yields a→1 and b.c→2; a value stops at ?, &amp;, | or ^.
		/// </summary>
		public const string QueryParamsRegex = @"[?|&]([\w\.]+)=([^?|^&]+)";
		public static IDictionary<string, string> ParseQueryString(this Uri uri)
		{
            var match = _regex.Match(uri.PathAndQuery);
            var paramaters = new Dictionary<string, string>();
            while (match.Success)
            {
                // A repeated name, as in "?a=1&a=2", makes Add throw.
                paramaters.Add(match.Groups[1].Value, match.Groups[2].Value);
                match = match.NextMatch();
            }

			return paramaters;
		}

		static readonly Regex _regex = new Regex(QueryParamsRegex);
    }
}
