/*
 * Runs the rest of the chain first, then inspects its result. A Some value equal to default(T) is
 * replaced by an empty result. Missing results and None results pass through unchanged.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Web.Query;

namespace Umbrella.Web.Query.Interpreters
{
	/// <summary>
	/// This decoder ignore any value that matches default(T) and convert them to None.
	/// </summary>
	public sealed class DefaultToEmptyInterpreter : IApiEndpointInterpreter
	{
		async Task<ApiEndpointInterpretedResult<T>> IApiEndpointInterpreter.Interpret<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Interpreting response for query {response.RequestUri}.");
			}

			var innerValue = await inner(ct, response);

			// A null Result, or one that holds no value, has nothing to compare and is returned as
			// is.
			if (innerValue.Result == null || !innerValue.Result.MatchSome(out T value))
			{
				return innerValue;
			}

			// For T = int, a value of 0 becomes empty. For a reference type, a null value becomes
			// empty. Any other value is kept.
			if (Equals(innerValue.Result.SomeOrDefault(default(T)), default(T)))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().Debug($"Result is interpreted as empty for query {response.RequestUri}.");
				}

				// The cast selects the DateTimeOffset? constructor overload. Every interpreter
				// here that reports an empty result uses this same call.
				return new ApiEndpointInterpretedResult<T>((DateTimeOffset?)null);
			}

			return innerValue;
		}
	}
}
