using Uno;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Unrecognized values fall back to New.
	/// </summary>
	public enum ProgressStatus
	{
		[FallbackValue]
		New,
		Started,
		Skipped,
		Completed,
		// The names other screens give to the same states (an item begun but not done sits between New and Skipped).
		Unseen = New,
		NotStarted = New,
		InProgress = Started,
		Pending = Started,
		ToReview = Started,
		OK = Completed
	}
}
