/*
 * Short-circuits requests whose result type is exactly TUnit by returning the stored unit value
 * without calling inner. Every other T is passed down the chain. The constructor is private, so
 * ReactiveUnit is the only instance.
 */
using System;
using System.Threading;
using System.Reactive;
using System.Threading.Tasks;
using Uno.Extensions;
using Uno.Logging;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Web.Query;

namespace Umbrella.Web.Query._ApiEndpoints_.Interpreters
{
	/// <summary>
	/// This interpreter ignores the actual response from the server and produces a <see cref="Unit"/> instead.
	/// </summary>
	public class UnitResultInterpreter<TUnit> : IApiEndpointInterpreter
	{
		private readonly TUnit _unitValue;

		private UnitResultInterpreter(TUnit unitValue = default(TUnit)) => _unitValue = unitValue;

		public async Task<ApiEndpointInterpretedResult<T>> Interpret<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Interpreting response for query {response.RequestUri}.");
			}

			// The comparison is exact type equality, so derived or nullable variants of TUnit fall
			// through to inner.
			if (typeof(T) == typeof(TUnit))
			{
				// The double cast through object lets the generic TUnit value become T. The outer
				// cast then compiles only through a conversion from T that
				// ApiEndpointInterpretedResult<T> defines.
				return (ApiEndpointInterpretedResult<T>)(T)(object)_unitValue;
			}
			else
			{
				return await inner(ct, response);
			}
		}

		public static UnitResultInterpreter<Unit> ReactiveUnit = new UnitResultInterpreter<Unit>(Unit.Default);
	}
}
