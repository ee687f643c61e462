/*
 * Checks the status code before running anything else. A 204 No Content response becomes an empty
 * result, and inner is never called. Later interpreters therefore never see that response.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Uno.Extensions;
using Uno.Logging;
using Microsoft.Extensions.Logging;
using System.Net;
using velneNex.Umbrella.Web.Query;

namespace Umbrella.Web.Query.Interpreters
{
	/// <summary>
	/// This processor converts any response with a 204 (No Content) status code to None.
	/// </summary>
	public sealed class Http204ToEmptyInterpreter : IApiEndpointInterpreter
	{
		async Task<ApiEndpointInterpretedResult<T>> IApiEndpointInterpreter.Interpret<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Interpreting response for query {response.RequestUri}.");
			}

			if (response.StatusCode == HttpStatusCode.NoContent)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().Debug($"Result is interpreted as empty for query {response.RequestUri}.");
				}

				return new ApiEndpointInterpretedResult<T>((DateTimeOffset?)null);
			}

			// Every other status code continues down the chain unchanged.
			return await inner(ct, response);
		}
	}
}
