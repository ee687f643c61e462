using Uno;

namespace Umbrella.Web.Transfer.Legacy
{
	/// <summary>
	/// Enumerates the possible priority levels of content transfers.
	/// </summary>
	public enum BackgroundTransferPriority
	{
		/// <summary>
		/// Specifies that the transfer completes as soon as possible.
		/// </summary>
		[FallbackValue]
		High,

		/// <summary>
		/// Specifies that the transfer completes when possible.
		/// </summary>
		Normal
	}
}
