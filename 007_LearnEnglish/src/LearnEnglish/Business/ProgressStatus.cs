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
		Skipped,
		Completed
	}
}
