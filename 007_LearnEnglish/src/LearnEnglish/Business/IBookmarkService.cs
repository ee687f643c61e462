using System.Collections.Immutable;
using System.Reactive;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Bookmarks are stored as lesson ids, and every member here is keyed by lesson id.
	/// </summary>
	public interface IBookmarkService
	{
		#region Bookmarks

		/// <summary>
		/// Returns the list of bookmarks
		/// </summary>
		Feed<ImmutableList<string>> Bookmarks { get; }

		/// <summary>
		/// Returns true if the summary[lessonId] is bookmarked
		/// </summary>
		Feed<string, bool> IsBookmarked { get; }

		/// <summary>
		/// Add the summary[lessonId] to bookmarks
		/// </summary>
		Intent<string, Unit> Bookmark { get; }

		/// <summary>
		/// Remove the summary[lessonId] from bookmarks
		/// </summary>
		Intent<string, Unit> UnBookmark { get; }

		#endregion
	}
}
