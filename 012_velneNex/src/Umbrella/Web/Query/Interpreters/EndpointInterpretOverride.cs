/*
 * Hands interpretation to the endpoint that produced the response. It passes inner along, so the
 * endpoint can continue the chain or supply its own result.
 */
using System.Threading;
using System.Threading.Tasks;
using Uno.Extensions;
using Uno.Logging;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Web.Query;

namespace Umbrella.Web.Query.Interpreters
{
	/// <summary>
	/// This interpreter will delegate the interpretation to the endpoint override.
	/// </summary>
	public sealed class EndpointInterpretOverride : IApiEndpointInterpreter
	{
		Task<ApiEndpointInterpretedResult<T>> IApiEndpointInterpreter.Interpret<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Interpreting response for query {response.RequestUri}.");
			}

			// The endpoint's task is returned without awaiting. Whatever it returns or throws
			// reaches the caller directly.
			return response.Endpoint.Interpret(ct, response, inner);
		}
	}
}
