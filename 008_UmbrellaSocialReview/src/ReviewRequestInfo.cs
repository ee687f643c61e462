namespace Umbrella.Social.Review;

/// <summary>
/// Information about the dialog shown to the user 
/// when asking to review the app.
/// </summary>
public class ReviewRequestInfo
{
    /// <summary>
    /// The title of the review to request.
    /// </summary>
    public string? Title { get; set; }
   
    /// <summary>
    /// Additional content to explain why the user
    /// is asked to review the application..
    /// </summary>
    public string? Content { get; set; }

    /// <summary>
    /// The text to show on the "Accept" button.
    /// </summary>
    public string? Accept { get; set; }

    /// <summary>
    /// The text to show on the "Defer" button.
    /// </summary>
    public string? Defer { get; set; }

    /// <summary>
    /// The text to show on the "Reject" button.
    /// </summary>
    public string? Reject { get; set; }
}
