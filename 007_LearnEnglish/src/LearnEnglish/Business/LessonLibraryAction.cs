/*
 * Two-value remove/add action with Remove marked as the fallback value.
 */
using Uno;

namespace LearnEnglish.Business
{
	public enum LessonLibraryAction
	{
		[FallbackValue]
		Remove,
		Add
	}
}
