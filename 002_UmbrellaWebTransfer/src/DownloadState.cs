namespace Umbrella.Web.Transfer
{
    /// <summary>
    /// This is a coarser view than TransferState and has no paused or cancelled member.
    /// </summary>
    public enum DownloadState
    {
        Downloading,
        Completed,
        Failed,
    }
}
