namespace Umbrella.Web.Transfer
{
    /// <summary>
    /// Every final state is above 500, which is what IsFinal relies on. A new terminal state must
    /// be numbered above 500 and an active one below it. The other names that callers use for the
    /// same states stand as aliases of them: Pending, Queued and New are Waiting; Downloading,
    /// Running, Started, InProgress and Active are Transferring; Moving is Completing; Aborted is
    /// Cancelled. NotStarted (also None, NotRequested, Unavailable) and NotFound are for an item
    /// that has no transfer; Aborting is a transfer being cancelled.
    /// </summary>
    public enum TransferState
    {
        Waiting = 0,
        Pending = Waiting,
        Queued = Waiting,
        New = Waiting,
        Paused = 1,
        Transferring = 2,
        Downloading = Transferring,
        Running = Transferring,
        Started = Transferring,
        InProgress = Transferring,
        Active = Transferring,
        Completing = 3,
        Moving = Completing,
        Aborting = 4,
        NotStarted = 10,
        None = NotStarted,
        NotRequested = NotStarted,
        Unavailable = NotStarted,
        NotFound = 11,
        Completed = 501,
        Cancelled = 502,
        Aborted = Cancelled,
        Failed = 503,
    }
}
