using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Social.Review;

/// <summary>
/// A service used to track the actions completed by a user, and trigger the request
/// for a review.
/// </summary>
public interface IReviewService
{
    /// <summary>
    /// Prompts the user to review the application.
    /// </summary>
    /// <returns></returns>
    Task<ReviewRequestResult> RequestReview(CancellationToken ct);

    /// <summary>
    /// Evaluate the conditions and prompts the user for a review if necessary.
    /// </summary>
    /// <returns></returns>
    Task TryRequestReview(CancellationToken ct);

    /// <summary>
    /// Tracks an application launchedd.
    /// </summary>
    /// <returns></returns>
    Task TrackApplicationLaunched(CancellationToken ct);

    /// <summary>
    /// Tracks an important action completed.
    /// </summary>
    /// <returns></returns>
    Task TrackActionCompleted(CancellationToken ct);

    /// <summary>
    /// Resets the state of the service.
    /// </summary>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task Reset(CancellationToken ct);
}
