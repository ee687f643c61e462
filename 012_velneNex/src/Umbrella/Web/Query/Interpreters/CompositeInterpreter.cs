/*
 * Joins an ordered list of interpreters into one. The interpreter at index i receives an inner
 * delegate that runs index i + 1, and the last one's inner is the caller's own delegate. Any
 * exception thrown along the chain is turned into an error result instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Uno.Extensions;
using velneNex.Umbrella.Web.Query;

namespace Umbrella.Web.Query.Interpreters
{
	public sealed class CompositeInterpreter : IApiEndpointInterpreter
	{
		private readonly IReadOnlyList<IApiEndpointInterpreter> _interpreters;

		public CompositeInterpreter(IReadOnlyList<IApiEndpointInterpreter> interpreters)
		{
			_interpreters = interpreters;
		}

		public async Task<ApiEndpointInterpretedResult<T>> Interpret<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner)
		{
			try
			{
				// Zero or one interpreter skips the recursive wrapping. With an empty list, inner
				// runs directly.
				return _interpreters.Count switch
				{
					0 => await inner(ct, response),
					1 => await _interpreters[0].Interpret(ct, response, inner),
					_ => await CallInterpret(ct, 0, response, inner),
				};
			}
			catch (Exception error)
			{
				return new ApiEndpointInterpretedResult<T>(error);
			}
		}

		private async Task<ApiEndpointInterpretedResult<T>> CallInterpret<T>(CancellationToken ct, int index, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner)
		{
			try
			{
				if (index >= _interpreters.Count)
				{
					return await inner(ct, response);
				}
				else
				{
					// With three interpreters A, B and C, A's inner runs B, B's inner runs C, and
					// C's inner is the caller's inner. Earlier entries therefore see the response
					// first and the result last.
					return await _interpreters[index].Interpret<T>(ct, response, (ct2, r) => CallInterpret(ct2, index + 1, r, inner));
				}
			}
			catch (Exception error)
			{
				// Each level catches on its own. A failure deep in the chain comes back to the
				// enclosing interpreter as an error result value, not as an exception.
				return new ApiEndpointInterpretedResult<T>(error);
			}
		}
	}
}
