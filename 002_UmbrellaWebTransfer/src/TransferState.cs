namespace Umbrella.Web.Transfer
{
    /// <summary>
    /// Every final state is above 500, which is what IsFinal relies on. A new terminal state must
    /// be numbered above 500 and an active one below it.
    /// </summary>
    public enum TransferState
    {
        Waiting = 0,
        Paused = 1,
        Transferring = 2,
        Completing = 3,
        Completed = 501,
        Cancelled = 502,
        Failed = 503,
    }
}
