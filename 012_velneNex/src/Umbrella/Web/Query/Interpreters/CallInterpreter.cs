/*
 * Lets a single request carry its own interpretation step. When the response holds a typed
 * interpret delegate, that delegate runs and receives inner, so it can still continue the chain or
 * replace it. Otherwise the response passes straight to inner.
 */
using System.Threading;
using System.Threading.Tasks;
using Uno.Extensions;
using Uno.Logging;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Web.Query;

namespace Umbrella.Web.Query.Interpreters
{
	public sealed class CallInterpreter : IApiEndpointInterpreter
	{
		Task<ApiEndpointInterpretedResult<T>> IApiEndpointInterpreter.Interpret<T>(
			CancellationToken ct,
			ApiEndpointHttpResponse response,
			InnerInterpretDelegate<T> inner)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Interpreting response for query {response.RequestUri}.");
			}

			// The as cast yields null for other response types or for a different T. The is
			// pattern also rejects a null delegate. Both cases fall through to inner.
			if ((response as ApiEndpointHttpResponseWithInterpretDelegate<T>)?.Interpret is InterpretDelegate<T> callInterpret)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().Debug($"Executing call interpreter for query {response.RequestUri}.");
				}

				return callInterpret(ct, response, inner);
			}
			else
			{
				return inner(ct, response);
			}
		}
	}
}
