/*
 * Holds the outcome of interpreting a response: an optional value with an optional expiry, or an
 * exception. The implicit conversion lets interpreters return a plain T.
 */
using System;
using Uno;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// A result of response interpretation
	/// </summary>
	/// <typeparam name="T">The type of the interpretation result</typeparam>
	public sealed class ApiEndpointInterpretedResult<T>
	{
		public Option<T> Result { get; }
		public Exception Exception { get; }
		public DateTimeOffset? Expires { get; }

		public ApiEndpointInterpretedResult(DateTimeOffset? expires = null)
		{
			Expires = expires;
			Result = Option.None<T>();
		}

		public ApiEndpointInterpretedResult(T value, DateTimeOffset? expires = null)
		{
			Result =  Option.Some(value);
			Expires = expires;
		}

		public ApiEndpointInterpretedResult(Exception ex)
		{
			// Result and Expires are left unassigned here.
			Exception = ex;
		}

		/// <summary>
		/// Converting a value gives Some(value) with no expiry.
		/// </summary>
		public static implicit operator ApiEndpointInterpretedResult<T>(T value) => new ApiEndpointInterpretedResult<T>(value);
	}
}
