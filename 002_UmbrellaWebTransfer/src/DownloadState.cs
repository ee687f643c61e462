namespace Umbrella.Web.Transfer
{
    /// <summary>
    /// This is a coarser view than TransferState and has no paused or cancelled member. Started
    /// is another name for Downloading.
    /// </summary>
    public enum DownloadState
    {
        Downloading,
        Started = Downloading,
        Completed,
        Failed,
    }
}
