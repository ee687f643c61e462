namespace Umbrella.Web.Transfer.Legacy
{
	/// <summary>
	/// One transfer of a background transfer service, known by its Id.
	/// </summary>
	public interface IBackgroundTransferItem
	{
		string Id { get; }
	}

	/// <summary>
	/// A transfer as its service sees it.
	/// </summary>
	internal interface IBackgroundTransferItemInternal : IBackgroundTransferItem
	{
	}
}
