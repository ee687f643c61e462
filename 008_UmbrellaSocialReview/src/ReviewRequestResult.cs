namespace Umbrella.Social.Review;

/// <summary>
/// The result of a request for review.
/// </summary>
public enum ReviewRequestResult
{
    /// <summary>
    /// The user accepted the application review request.
    /// </summary>
    Accept,

    /// <summary>
    /// The user deferred the application review request.
    /// </summary>
    Defer,

    /// <summary>
    /// The user rejected the application review request.
    /// </summary>
    Reject
}
