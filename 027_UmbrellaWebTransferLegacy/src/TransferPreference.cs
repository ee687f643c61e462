using Uno;

namespace Umbrella.Web.Transfer.Legacy
{
	/// <summary>
	/// Specifies the preferred network type when initiating a background transfer.
	/// </summary>
	public enum TransferPreference
	{

		/// <summary>
		/// Specifies that a cellular network is preferred for the transfer.
		/// </summary>
		[FallbackValue]
		Mobile,

		/// <summary>
		/// Specifies that a local network or peer to peer network is preferred for the transfer.
		/// </summary>
		Wifi,
	}
}
