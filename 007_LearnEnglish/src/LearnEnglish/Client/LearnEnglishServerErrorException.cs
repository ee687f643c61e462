/*
 * Exception carrying an HTTP status code and server error data, whose error argument is checked
 * with NotNull before being stored.
 */
using System.Net;
using Uno.Extensions;

namespace LearnEnglish.Client
{
	public class LearnEnglishServerErrorException : LearnEnglishException
	{
		public LearnEnglishServerErrorException(HttpStatusCode statusCode, ServerErrorData error)
		{
			StatusCode = statusCode;
			Error = error.Validation().NotNull(nameof(error));
		}

		public HttpStatusCode StatusCode { get; }

		public ServerErrorData Error { get; }
	}
}
