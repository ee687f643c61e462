namespace Umbrella.Web.Transfer.Legacy
{
	/// <summary>
	/// A service that queues transfers in the system download manager and keeps their records.
	/// </summary>
	public interface IBackgroundTransferService
	{
	}
}
