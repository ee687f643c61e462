/*
 * Page-level actions for a lesson: bookmarking or unbookmarking the current lesson with a toast
 * afterwards, dialogs that confirm a video download, and building a bindable Lesson from the
 * selected lesson. Each confirm method awaits the message dialog and returns true only when the
 * user picks the Secondary "download" command. The size-aware check in OnConfirm refuses up front
 * when space is short.
 */
namespace LearnEnglish.Presentation
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;
	using LearnEnglish.Client;
	using LearnEnglish.Server;
	using velneNex.Umbrella.ActiveCommands;
	using velneNex.Umbrella.ActiveCommands.Patterns;
	using velneNex.Umbrella.Diagnostics;
	using velneNex.Umbrella.Patterns;
	using velneNex.Umbrella.Patterns.Feeds;
	using velneNex.Umbrella.Patterns.Feeds.Building;
	using velneNex.Umbrella.Presentation.Light;
	using velneNex.Umbrella.Web;
	using Umbrella.View.MessageDialog;
	using UmbrellaApp.Modules;
	using UmbrellaApp.Modules.Presentation;
	using Uno.Extensions;
	using Uno.Logging;

	[global::Umbrella.Feeds.GeneratedFeedsAttribute]
	[global::Windows.UI.Xaml.Data.Bindable]
	public partial class LessonPageViewModel : ViewModelBase, IFeedStore, IDisposable
	{
		public async Task Bookmark(CancellationToken ct)
		{
			// A NoNetworkException is only logged, so the "added" toast still shows even when the
			// command fails offline; other exceptions propagate and skip the toast.
			try
			{
				await this.BookmarkCurrentLesson.Execute(ct);
			}
			catch (NoNetworkException)
			{
				this.Log().DebugIfEnabled(() => "Ignore NoNetworkException");
			}

			this._toastService.Invoke().ShowNotification(this.Resources().GetString("Library_Bookmarks_Added"));
		}

		public async Task Unbookmark(CancellationToken ct)
		{
			// Same pattern as Bookmark: only NoNetworkException is swallowed before the "removed"
			// toast.
			try
			{
				await this.UnbookmarkCurrentLesson.Execute(ct);
			}
			catch (NoNetworkException)
			{
				this.Log().DebugIfEnabled(() => "Ignore NoNetworkException");
			}

			this._toastService.Invoke().ShowNotification(this.Resources().GetString("Library_Bookmarks_Removed"));
		}

		/// <summary>
		/// Same dialog as the first branch of OnConfirm, but availableSpace is ignored, so no
		/// free-space check happens here.
		/// </summary>
		private async Task<bool> OnConfirmVideoDownload(CancellationToken ct, (long size, long availableSpace) value)
		{
			return await this._messageDialogService.Invoke().ShowMessage(
				ct,
				mb => mb
					.TitleResource("ConfirmDownload_Title")
					.Content(string.Format(CultureInfo.InvariantCulture, this.Resources().GetString("ConfirmDownload_Message"), value.size.ToMb()))
					.CancelCommand()
					.CommandResource(MessageDialogResult.Secondary, "ConfirmDownload_Download"),
				MessageDialogResult.Primary) == MessageDialogResult.Secondary;
		}

		private async Task<bool> OnConfirm(CancellationToken ct, (long size, long availableSpace) value)
		{
			// Requires a 10 MB margin after converting both values with ToMb: for example, 95 for
			// size and 100 for space gives 105 > 100, so the cannot-download message is shown
			// instead.
			if (value.size.ToMb() + 10 <= value.availableSpace.ToMb())
			{
				return await this._messageDialogService.Invoke().ShowMessage(
					ct,
					mb => mb
						.TitleResource("ConfirmDownload_Title")
						.Content(string.Format(CultureInfo.InvariantCulture, this.Resources().GetString("ConfirmDownload_Message"), value.size.ToMb()))
						.CancelCommand()
						.CommandResource(MessageDialogResult.Secondary, "ConfirmDownload_Download"),
					MessageDialogResult.Primary) == MessageDialogResult.Secondary;
			}
			else
			{
				await this._messageDialogService.Invoke().ShowMessage(
					ct,
					mb => mb.TitleResource("Message_CannotDownloadHeader").ContentResource("Message_CannotDownload"),
					MessageDialogResult.Primary);

				// Reporting false makes a lack of space look the same as a cancelled download.
				return false;
			}
		}

		/// <summary>
		/// The value is the download size, formatted into the off-Wi-Fi warning text.
		/// </summary>
		private async Task<bool> OnOffWiFiConfirm(CancellationToken ct, long value)
		{
			return await this._messageDialogService.Invoke().ShowMessage(
				ct,
				mb => mb
					.TitleResource("MessageHeader_DownloadOffWifi")
					.Content(string.Format(CultureInfo.InvariantCulture, this.Resources().GetString("MessageText_DownloadOffWifi"), value.ToMb()))
					.CancelCommand()
					.CommandResource(MessageDialogResult.Secondary, "ConfirmDownload_Download"),
				MessageDialogResult.Primary) == MessageDialogResult.Secondary;
		}

		public Lesson CreateLesson()
		{
			// Single throws if no lesson, or more than one, has SelectedLessonId.
			var lesson = this.Lessons.Single(l => l.Id == this.SelectedLessonId);

			// Segments and activities come from the matched lesson, while Title and SpeakersNames
			// come from SelectedLesson.Data. The video source and every activity view model share
			// the same _progress instance.
			return new Lesson
			{
				Segments = lesson.Segments,
				Source = new LessonVideoViewModel(lesson, this._progress),
				Title = this.SelectedLesson.Data.Title,
				SpeakersNames = this.SelectedLesson.Data.SpeakersNames,
				Transcript = lesson.Activities.Select(a => this.CreateItemViewModel(() => new LessonActivityViewModel(lesson, a, this._progress))).ToArray(),
			};
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
			public const int New = 0;
			public const int Initialized = 1;
			public const int Disposed = 2;
		}
	}

	/// <summary>
	/// Plain data holder bound by the view; CreateLesson fills every property.
	/// </summary>
	[global::Windows.UI.Xaml.Data.Bindable]
	public class Lesson
	{
		public VideoSource Source { get; set; }

		public string SpeakersNames { get; set; }

		public string Title { get; set; }

		public VideoSegmentData[] Segments { get; set; }

		public TranscriptItemViewModel[] Transcript { get; set; }
	}
}
