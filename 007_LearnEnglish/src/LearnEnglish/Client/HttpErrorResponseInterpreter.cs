/*
 * Intercepts error responses before normal parsing. When CheckExpectedResult accepts status 400,
 * 403 or 500, the body is parsed as ServerErrorData and thrown inside a
 * LearnEnglishServerErrorException. Any other response is handed to the inner interpreter.
 */
using System;
using System.Collections.Immutable;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Web.Query;

namespace LearnEnglish.Client
{
	public class HttpErrorResponseInterpreter : IApiEndpointInterpreter
	{
		public async Task<ApiEndpointInterpretedResult<T>> Interpret<T>(
			CancellationToken ct,
			ApiEndpointHttpResponse response,
			InnerInterpretDelegate<T> inner)
		{
			if (response.CheckExpectedResult((int)HttpStatusCode.BadRequest, (int)HttpStatusCode.Forbidden, (int)HttpStatusCode.InternalServerError))
			{
				var er = await response.ParseContent<ServerErrorData>(ct);

				er.WithHeaders(response.Headers?.ToImmutableDictionary());

				throw new LearnEnglishServerErrorException(response.StatusCode, er);
			}

			return await inner(ct, response);
		}
	}
}
