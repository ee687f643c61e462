using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Web.Query.Interpreters
{
	/// <summary>
	/// Turns a response whose status is not 2xx into a <see cref="WebExceptionWithResponse"/> carrying
	/// its status, headers and body; any other response goes on to inner. Interpreters that handle
	/// particular error statuses go before this one.
	/// </summary>
	public sealed class HttpErrorInterpreter : IApiEndpointInterpreter
	{
		async Task<ApiEndpointInterpretedResult<T>> IApiEndpointInterpreter.Interpret<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner)
		{
			if (response.CheckExpectedResult(new int[0]))
			{
				return await inner(ct, response);
			}

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Response {(int)response.StatusCode} is interpreted as an error for query {response.RequestUri}.");
			}

			var payload = await response.ParseContent<string>(ct, async (ct2, stream) => await new StreamReader(stream).ReadToEndAsync());
			throw new WebExceptionWithResponse(response.StatusCode.ToString(), response.StatusCode, null, payload, response.Headers);
		}
	}
}
