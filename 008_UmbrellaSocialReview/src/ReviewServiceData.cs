using System;

namespace Umbrella.Social.Review;

/// <summary>
/// State of the service.
/// </summary>
public class ReviewServiceData
{
    /// <summary>
    /// Gets or sets the number of time the application was launched.
    /// </summary>
    public int ApplicationLaunched { get; set; }

    /// <summary>
    /// Gets or sets the number of time the an action was completed.
    /// </summary>
    public int ActionCompleted { get; set; }

    /// <summary>
    /// Gets or sets whether or not the application review has been accepted
    /// by the user.
    /// </summary>
    public bool ReviewRequestAccepted { get; set; }

    /// <summary>
    /// Gets or sets whether or not the application review has been rejected
    /// by the user.
    /// </summary>
    public bool ReviewRequestRejected { get; set; }

    /// <summary>
    /// Gets or sets the time at which the application was launched for the first
    /// time, or <c>null</c> is the application was not launched yet.
    /// </summary>
    public DateTimeOffset? ApplicationFirstLaunched { get; set; }

    /// <summary>
    /// Gets or sets the time at which the last review request
    /// was deferred by the user.
    /// </summary>
    public DateTimeOffset? ReviewRequestLastDeferred { get; set; }
}
