using System;
using System.Diagnostics.CodeAnalysis;

namespace Umbrella.Social.Review;

/// <summary>
/// Helper method for review service.
/// </summary>
public static class ReviewServiceHelpers
{
    /// <summary>
    /// Returns whether or not the user accepted at least once to review the application.
    /// </summary>
    /// <returns></returns>
    public static Condition ReviewRequestNeverAccepted() => new(async (ct, data, now) => !data.ReviewRequestAccepted);

    /// <summary>
    /// Returns whether or not the user rejected at least once to review the application.
    /// </summary>
    /// <returns></returns>
    public static Condition ReviewRequestNeverRejected() => new(async (ct, data, now) => !data.ReviewRequestRejected);

    /// <summary>
    /// Returns whether or not the last dateline at which a user deferred a review request
    /// was at least <paramref name="ago"/> in the past, or was <c>null</c>.
    /// </summary>
    /// <param name="ago"></param>
    /// <returns></returns>
    public static Condition ReviewRequestLastDeferredAtLeast(TimeSpan ago) 
        => new(async (ct, data, now) => !data.ReviewRequestLastDeferred.HasValue || data.ReviewRequestLastDeferred.Value + ago <= now);

    /// <summary>
    /// Returns whether or not the application was launched at least <paramref name="times"/> times.
    /// </summary>
    /// <param name="times"></param>
    /// <returns></returns>
    public static Condition ApplicationLaunchedAtLeast(int times) => new(async (ct, data, now) => data.ApplicationLaunched >= times);

    /// <summary>
    /// Returns whether or not the first time, the application was launched was at least <paramref name="ago"/> in the past.
    /// </summary>
    /// <param name="ago"></param>
    /// <returns></returns>
    public static Condition ApplicationFirstLaunchedAtLeast(TimeSpan ago) => new(async (ct, data, now) => data.ApplicationFirstLaunched.HasValue && data.ApplicationFirstLaunched.Value + ago <= now);

    /// <summary>
    /// Returns whether or not an action was completed at least <paramref name="times"/> times.
    /// </summary>
    /// <param name="times"></param>
    /// <returns></returns>
    public static Condition ActionCompletedAtLeast(int times) => new(async (ct, data, now) => data.ActionCompleted >= times);
}
