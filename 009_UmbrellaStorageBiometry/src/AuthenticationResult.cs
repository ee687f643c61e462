/*
 * Lists the outcomes of an authentication attempt; None is the default value.
 */
using Uno.Disposables;

namespace Umbrella.Storage.Biometry
{
	public enum AuthenticationResult
	{
		None,
		Success,
		Failure
	}
}
