/*
 * Reads HTTP caching values from an array of key/value cache metadata entries, matching header
 * names case-insensitively. Date and Expires values are parsed as RFC 1123 dates, and
 * Cache-Control values are searched for a max-age given in seconds. An absent or unparseable value
 * yields null rather than an exception.
 */
using System;
using System.Globalization;
using System.Linq;
using velneNex.Umbrella.Web.Cache;
using Uno.Extensions;

namespace velneNex.Umbrella.Web.Query.Cache
{
	public static class CacheMetadataExtensions
	{
		/// <summary>
		/// Gets the http max-age (ttl) configured on a given (http based) cache item.
		/// </summary>
		public static TimeSpan? GetItemHttpMaxAge(this CacheMetadata[] metadata)
		{
			// Every Cache-Control entry is kept so that, if the first has no usable max-age, later
			// entries are still tried in order and the first parseable one wins.
			var cacheControls = metadata.Safe().Where(m => string.Equals(m.Key, "Cache-Control", StringComparison.OrdinalIgnoreCase)).ToArray();
			if (cacheControls.Any())
			{
				foreach (var item in cacheControls)
				{
					var maxAge = GetMaxAgeValue(item.Value);
					if (maxAge != null)
					{
						return maxAge;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the http Date configured on a given (http based) cache item.
		/// </summary>
		public static DateTimeOffset? GetItemHttpDate(this CacheMetadata[] metadata)
		{
			// Only the first Date entry is considered; if it fails to parse, no later Date entry
			// is tried.
			var dateMetadata = metadata.Safe().FirstOrDefault(m => string.Equals(m.Key, "Date", StringComparison.OrdinalIgnoreCase));
			if (dateMetadata != null)
			{
				return GetRfc1123DateValue(dateMetadata.Value);
			}

			return null;
		}

		/// <summary>
		/// Gets the http Expires configured on a given (http based) cache item.
		/// </summary>
		public static DateTimeOffset? GetItemHttpExpires(this CacheMetadata[] metadata)
		{
			var expiresMetadata = metadata?.FirstOrDefault(m => string.Equals(m.Key, "Expires", StringComparison.OrdinalIgnoreCase));
			if (expiresMetadata != null)
			{
				return GetRfc1123DateValue(expiresMetadata.Value);
			}

			return null;
		}

		private static DateTimeOffset? GetRfc1123DateValue(string dateMetadata)
		{
			// The "r" format only accepts the RFC 1123 pattern, and AssumeUniversal makes the
			// parsed value carry a zero UTC offset.
			if (!string.IsNullOrWhiteSpace(dateMetadata)
				&& DateTimeOffset.TryParseExact(dateMetadata, "r", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var date)
			)
			{
				return date;
			}

			return null;
		}

		private static TimeSpan? GetMaxAgeValue(string cacheControlMetadata)
		{
			if (!string.IsNullOrWhiteSpace(cacheControlMetadata))
			{
				// "no-cache, max-age=60" splits into "no-cache" and "max-age=60"; the first has no
				// '=' and is dropped by the length check, leaving max-age mapped to "60".
				var controls = cacheControlMetadata
					.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
					.Select(o => o.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries))
					.Where(p => p.Length == 2) //p[0]=key, p[1]=value
					.ToDictionary(p => p[0].Trim(), p => p[1].Trim());

				var maxAgeStr = controls.UnoGetValueOrDefault("max-age");
				if (!string.IsNullOrWhiteSpace(maxAgeStr))
				{
					// A non-integer such as "max-age=abc" fails here and yields null; "60" becomes
					// a 60-second TimeSpan.
					if (int.TryParse(maxAgeStr, out var maxAge))
					{
						return TimeSpan.FromSeconds(maxAge);
					}
				}
			}

			return null;
		}
	}
}
