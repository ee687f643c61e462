/*
 * Runs the rest of the chain, then turns a Some value that is an empty collection into an empty
 * result. The value is tested against several collection shapes in order, and the first shape it
 * matches decides the outcome. Values that match none of them, including a null value, pass
 * through unchanged.
 */
using System;
using System.Collections;
using System.Threading;
using velneNex.Umbrella.Web.Query.Building;
using System.Threading.Tasks;
using Uno.Extensions.Specialized;
using System.Collections.Generic;
using Uno.Extensions;
using Uno.Logging;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Web.Query;

namespace Umbrella.Web.Query.Interpreters
{
	/// <summary>
	/// This processor ignore any value that are a collection (IEnumerable, IEnumerable(T) or ICollection) and that are empty, and convert them to None.
	/// </summary>
	public sealed class EmptyCollectionToEmptyInterpreter : IApiEndpointInterpreter
	{
		async Task<ApiEndpointInterpretedResult<T>> IApiEndpointInterpreter.Interpret<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Interpreting response for query {response.RequestUri}.");
			}

			var innerValue = await inner(ct, response);
			if (innerValue.Result == null || !innerValue.Result.MatchSome(out T value))
			{
				return innerValue;
			}

			bool isEmpty = false;
			// The casts go through object because T is unconstrained. A null value makes every
			// cast null, so no branch matches.
			if (((object)value as ICollection)?.Count == 0) { isEmpty = true; }
			else if (((object)value as ICollection<T>)?.Count == 0) { isEmpty = true; }
			else if (((object)value as IReadOnlyCollection<T>)?.Count == 0) { isEmpty = true; }
			else if (((object)value as IEnumerable)?.None() is true) { isEmpty = true; }
			else if (((object)value as IPageData)?.Items?.None() is bool m && m) { isEmpty = true; }
			else { return innerValue; }

			if (isEmpty)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().Debug($"Result is interpreted as empty for query {response.RequestUri}.");
				}

				return new ApiEndpointInterpretedResult<T>((DateTimeOffset?)null);
			}

			return innerValue;
		}
	}
}
