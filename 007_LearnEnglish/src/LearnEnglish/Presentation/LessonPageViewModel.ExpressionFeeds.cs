/*
 * Declares the lesson feeds the page binds to, plus the bookmark and navigation intents, all
 * derived from the lesson loaded by the summary's Id. IsBookmarked, LessonSummary and the bookmark
 * commands project that Lesson feed into its Id or view-model structure. Bookmark and Unbookmark
 * wrap the service commands so that a missing network is logged rather than raised, and then show
 * a toast.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;

using System.Text;
using LearnEnglish.Client;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Web;
using Umbrella.Feeds;
using Umbrella.Notifications.Toast;
using Umbrella.View.MessageDialog;
using Umbrella.Web.Transfer;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using Windows.UI.Xaml.Data;

using velneNex.Umbrella.Diagnostics;

namespace LearnEnglish.Presentation
{
	[Bindable]
	[GeneratedFeeds]
	public partial class LessonPageViewModel : ViewModelBase, IFeedStore, IDisposable
	{
		#region Feeds
		private Feed<bool> IsBookmarked => _bookmarkService.Invoke().IsBookmarked.With(Lesson.Select(l => l.Id));

		public Feed<BindableGroup<LessonKey, AbstractLessonActivityViewModel>[]> LessonSummary => Lesson.Select(ToLessonViewModelStructure);

		private Feed<LessonData> Lesson => _lessonService.Invoke().Lesson.With(_lessonSummary.Id);
		#endregion

		#region Intents
		/// <summary>
		/// Pairs the current lesson with the progress service's last activity so navigation opens
		/// at that activity; _progress is passed along with them.
		/// </summary>
		private Intent<Unit> NavigateToActivity => this.IntentFromAsync<(LessonData lesson, ActivityData lastActivity), Unit>(async (ct, input) =>
			{
				var (lessonSummarySummary, lastActivitySummary) = input;
				await _navigationController.Invoke().NavigateToLessonActivity(ct, lessonSummarySummary, lastActivitySummary, _progress);
				return Unit.Default;
			})
			.Capture(Lesson)
			.Capture(_progressService.Invoke().LastActivity);
		#endregion

		#region Commands
		/// <summary>
		/// The service command is bound to the current lesson's Id, so Execute needs no argument.
		/// </summary>
		private Intent<Unit> BookmarkCurrentLesson => _bookmarkService.Invoke().Bookmark.Capture(Lesson.Select(l => l.Id));

		private Intent<Unit> Bookmark => this.IntentFromAsync(async ct =>
		{
			try
			{
				await BookmarkCurrentLesson.Execute(ct);
			}
			catch (NoNetworkException)
			{
				this.Log().DebugIfEnabled(() => "Ignore NoNetworkException");
			}

			// The toast sits after the try block, so "added" also appears when NoNetworkException
			// was caught and the bookmark call did not complete.
			_toastService.Invoke().ShowNotification(this.Resources().GetString("Library_Bookmarks_Added"), ToastDuration.Long);
		});

		private Intent<Unit> UnbookmarkCurrentLesson => _bookmarkService.Invoke().UnBookmark.Capture(Lesson.Select(l => l.Id));

		private Intent<Unit> Unbookmark => this.IntentFromAsync(async ct =>
		{
			try
			{
				await UnbookmarkCurrentLesson.Execute(ct);
			}
			catch (NoNetworkException)
			{
				this.Log().DebugIfEnabled(() => "Ignore NoNetworkException");
			}

			// As with Bookmark, the "removed" toast appears even when NoNetworkException was
			// swallowed.
			_toastService.Invoke().ShowNotification(this.Resources().GetString("Library_Bookmarks_Removed"), ToastDuration.Long);
		});
		#endregion


	}
}
