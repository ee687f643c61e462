using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// One step of the chain that turns an HTTP response into a result. A step either gives the result
	/// itself or calls inner, which runs the rest of the chain.
	/// </summary>
	public interface IApiEndpointInterpreter
	{
		Task<ApiEndpointInterpretedResult<T>> Interpret<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner);
	}

	/// <summary>
	/// The rest of an interpreter chain.
	/// </summary>
	public delegate Task<ApiEndpointInterpretedResult<T>> InnerInterpretDelegate<T>(CancellationToken ct, ApiEndpointHttpResponse response);

	/// <summary>
	/// The interpretation that one call gives for its responses; inner runs the rest of the chain.
	/// </summary>
	public delegate Task<ApiEndpointInterpretedResult<T>> InterpretDelegate<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner);
}
