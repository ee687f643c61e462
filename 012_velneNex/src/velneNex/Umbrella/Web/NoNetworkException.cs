/*
 * An exception with a fixed message that wraps the underlying failure as its inner exception.
 */
using System;

namespace velneNex.Umbrella.Web
{
	public class NoNetworkException : Exception
	{
		public NoNetworkException(Exception innerException)
			: base("Network is unavailable", innerException)
		{ }
	}
}
