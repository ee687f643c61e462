/*
 * Runs the library jobs of a signed-in student through a hosted app instance. Start brings the app
 * to the main page and makes every message dialog answer OK. Each test then acts through taps on
 * named controls, waits on view-model values through Value and Until, and checks the download
 * service, the stored video file or the shared media player. Downloads go from the lesson
 * service's downloadable asset into the download service, and the lesson page shows their state as
 * DownloadStatus and DownloadProgress. The video tests read the global CrossMediaManager player.
 * One test runs two hosts in turn, the second on the same device, so that the last lesson is read
 * back from storage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
using LearnEnglish.Views.Content.Activities;
using MediaManager;
using MediaManager.Playback;
using Umbrella.View.MessageDialog;
using Umbrella.Web.Transfer;
using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Windows.UI.Popups;
using Windows.UI.Xaml.Controls.Primitives;
using static Tests.Jobs.Steps;
using Xunit;

namespace Tests.Jobs
{
	/// <summary>
	/// The library jobs of a signed-in student: downloads from the lesson page's buttons, the library's tabs, resume,
	/// levels and the video page.
	/// </summary>
	[Collection("App")]
	public class LibraryJobsTests
	{
		/// <summary>Where the app keeps the lesson's video (its documents folder, on the device of the test).</summary>
		private static string Video => Path.Combine(FileHelper.GetVideoDownloadsPath(), "lesson-101-high.mp4");

		/// <summary>Starts signed in, on a new device (no downloads of other runs); every dialog is answered OK.</summary>
		private static AppHost Start()
		{
			var app = AppHost.Start(link: Link);
			app.WaitForPage<MainPage>();
			// The answer callback picks the dialog's OK command by its id; First throws if a
			// dialog offers no such command.
			MessageDialog.Answer = dialog => dialog.Commands.First(c => Equals(c.Id, MessageDialogResult.Ok));
			return app;
		}

		/// <summary>
		/// Gives back a task of a task. The outer one ends once the asset is resolved and the
		/// download command has started; the inner one is the running download. A caller can await
		/// both in turn, as await await does, or keep the inner one.
		/// </summary>
		private static async Task<Task> StartDownload(AppHost app, string lessonId)
		{
			// Looks the lesson up in the main page's Lessons list. Single throws if the id is
			// missing or repeated, so the list must already hold the lesson.
			var lesson = (await Avvm<LessonItemViewModel[]>(app, "Lessons")).Single(l => l.Lesson.Id == lessonId).Lesson;
			// Resolves the asset for this lesson from the parameterised DownloadableAsset feed,
			// then hands it to the download command.
			var asset = await app.Container.Resolve<ILessonService>().DownloadableAsset.With(lesson).ToTask(CancellationToken.None);
			return app.Container.Resolve<IDownloadService>().Download.Execute(CancellationToken.None, asset);
		}

		/// <summary>
		/// Uses object.Equals, so boxed enum values such as TransferState.Completed compare by
		/// value. It returns a finished task so that it fits Until's asynchronous predicate.
		/// </summary>
		private static Task<bool> Shows(AppHost app, string name, object value) => Task.FromResult(Equals(Value(app, name), value));

		[Fact]
		public async Task A_lesson_downloaded_from_its_page_shows_as_downloaded_and_its_video_is_stored_on_the_device()
		{
			using (var app = Start())
			{
				await OpenLesson(app, "lesson-101");
				// Both buttons are found before the tap, so the later checks watch the same two
				// elements switch their visibility.
				var (download, remove) = (await app.Find("Download"), await app.Find("RemoveDownload"));
				// The lambda gives null to keep waiting and the button once only Download is
				// visible; the text is the failure message.
				await app.Until(() => AppHost.Visible(download) && !AppHost.Visible(remove) ? download : null, "The lesson page does not show Download alone.");

				await app.Tap("Download");

				await Until(() => Shows(app, "DownloadStatus", TransferState.Completed));
				await app.Until(() => AppHost.Visible(remove) && !AppHost.Visible(download) ? remove : null, "The lesson page does not show Remove download alone.");
				// Compared as objects, so the progress must be a boxed double of exactly 1, not a
				// float or an int.
				Assert.Equal(1d, Value(app, "DownloadProgress"));
				Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Video);
				// Byte-for-byte comparison with the file of the same name among the
				// LessonServerData assets copied beside the tests.
				Assert.Equal(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "LessonServerData", "assets", "lesson-101-high.mp4")), File.ReadAllBytes(Video));
			}
		}

		[Fact]
		public async Task A_lesson_downloads_over_a_video_of_the_same_name_left_on_the_device()
		{
			using (var app = Start())
			{
				// Leaves a short text file under the video's name. The byte comparison then proves
				// that the download replaced it whole rather than appending to it or keeping it.
				Directory.CreateDirectory(Path.GetDirectoryName(Video));
				File.WriteAllText(Video, "left over");
				await OpenLesson(app, "lesson-101");

				await app.Tap("Download");

				await Until(() => Shows(app, "DownloadStatus", TransferState.Completed));
				Assert.Equal(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "LessonServerData", "assets", "lesson-101-high.mp4")), File.ReadAllBytes(Video));
			}
		}

		[Fact]
		public async Task A_download_in_progress_can_be_cancelled()
		{
			using (var app = Start())
			{
				// Holding the assets keeps the transfer in Downloading, so the cancel happens
				// mid-download.
				app.Server.HoldAssets = true;
				await OpenLesson(app, "lesson-101");
				// The tap is not awaited here. Its task is awaited only after the assets are
				// released.
				var download = app.Tap("Download");
				await Until(() => Shows(app, "DownloadStatus", TransferState.Downloading));

				// While the download is running, the remove button cancels it.
				await app.Tap("RemoveDownload");

				await Until(() => Shows(app, "DownloadStatus", TransferState.NotStarted));
				// Releasing the held assets lets the pending request end. After that, the download
				// service must list no download and no video file may exist.
				app.Server.HoldAssets = false;
				await download;
				Assert.Empty(await app.Container.Resolve<IDownloadService>().Downloads.ToTask(CancellationToken.None));
				Assert.False(File.Exists(Video));
			}
		}

		[Fact]
		public async Task Removing_a_finished_download_deletes_its_video()
		{
			using (var app = Start())
			{
				await OpenLesson(app, "lesson-101");
				await app.Tap("Download");
				// Finished: the remove button asks to delete it, not to cancel it.
				await Until(() => Shows(app, "DownloadStatus", TransferState.Completed));

				// Removing a completed download deletes its file instead of cancelling a transfer.
				await app.Tap("RemoveDownload");

				await Until(() => Shows(app, "DownloadStatus", TransferState.NotStarted));
				Assert.False(File.Exists(Video));
			}
		}

		[Fact]
		public async Task The_library_lists_the_bookmarked_and_the_downloaded_lessons()
		{
			using (var app = Start())
			{
				app.WaitForPage<MainPage>();
				var bookmarks = app.Container.Resolve<IBookmarkService>();
				// Removes any stored bookmark first. The ?? covers a feed that gives null before
				// any bookmark exists.
				foreach (var id in (await bookmarks.Bookmarks.ToTask(CancellationToken.None)) ?? Enumerable.Empty<string>())
				{
					await bookmarks.UnBookmark.Execute(CancellationToken.None, id);
				}
				await bookmarks.Bookmark.Execute(CancellationToken.None, "lesson-102");
				// The outer await starts the download and the inner one waits for it to finish, so
				// the library already counts lesson-101 as downloaded.
				await await StartDownload(app, "lesson-101");

				await app.Tap("NavigateToLibrary");
				app.WaitForPage<LibraryPage>();

				// Both tab contents are in the visual tree at once, and ShowDownloaded only
				// switches which one is shown. Each is looked up on its own so that Items can read
				// that list.
				var bookmarked = await app.OnUiThread(() => app.Elements().OfType<LibraryBookmarksContent>().Single());
				var downloaded = await app.OnUiThread(() => app.Elements().OfType<LibraryDownloadsContent>().Single());
				Assert.Equal(new[] { "lesson-102" }, (await Items<LessonItemViewModel>(app, bookmarked)).Select(l => l.Lesson.Id));
				await app.Tap("ShowDownloaded");
				Assert.Equal(new[] { "lesson-101" }, (await Items<LessonItemViewModel>(app, downloaded)).Select(l => l.Lesson.Id));
				// Tapping a downloaded item opens its lesson page.
				await app.TapItem<LessonItemViewModel>(l => l.Lesson.Id == "lesson-101", downloaded);
				app.WaitForPage<LessonPage>();
				await Until(() => Task.FromResult((Value(app, "Lesson") as LessonData)?.Id == "lesson-101"));
			}
		}

		/// <summary>Waits until a text block of the element that the user sees shows the text.</summary>
		private static Task<Windows.UI.Xaml.Controls.TextBlock> ShowsText(AppHost app, object root, string text)
			=> app.Until(() => app.Elements(root).OfType<Windows.UI.Xaml.Controls.TextBlock>().FirstOrDefault(t => t.Text == text && AppHost.Visible(t)), $"{root.GetType().Name} does not show \"{text}\".");

		[Fact]
		public async Task The_empty_library_shows_its_empty_texts_and_again_once_the_last_bookmark_is_removed()
		{
			using (var app = Start())
			{
				await app.Tap("NavigateToLibrary");
				app.WaitForPage<LibraryPage>();

				await ShowsText(app, await app.OnUiThread(() => app.Elements().OfType<LibraryBookmarksContent>().Single()), "No bookmarked lessons");
				await app.Tap("ShowDownloaded");
				await ShowsText(app, await app.OnUiThread(() => app.Elements().OfType<LibraryDownloadsContent>().Single()), "No downloaded lessons");

				// The system back request leaves the library for the main page, where OpenLesson
				// starts.
				await app.OnUiThread(() => Windows.UI.Core.SystemNavigationManager.GetForCurrentView().RaiseBackRequested());
				await OpenLesson(app, "lesson-102");
				await app.Tap("Bookmark");
				// The lesson was opened from the main page, so NavigateBack returns there.
				await app.Tap("NavigateBack");
				app.WaitForPage<MainPage>();
				await app.Tap("NavigateToLibrary");
				app.WaitForPage<LibraryPage>();
				var bookmarked = await app.OnUiThread(() => app.Elements().OfType<LibraryBookmarksContent>().Single());
				// This time the lesson is opened from the library, so the later NavigateBack
				// returns to the library page.
				await app.TapItem<LessonItemViewModel>(l => l.Lesson.Id == "lesson-102", bookmarked);
				app.WaitForPage<LessonPage>();
				await app.Tap("Unbookmark");
				await app.Tap("NavigateBack");
				app.WaitForPage<LibraryPage>();

				// The bookmarks tab shows its empty text again once its last lesson is
				// unbookmarked.
				await ShowsText(app, await app.OnUiThread(() => app.Elements().OfType<LibraryBookmarksContent>().Single()), "No bookmarked lessons");
			}
		}

		[Fact]
		public async Task The_main_page_resumes_the_lesson_in_progress_and_filters_by_level()
		{
			using (var app = Start())
			{
				// Clears the stored progress first, so the resume state comes only from the
				// activities opened here.
				await app.Container.Resolve<IPersistenceService>().ClearProgress.Execute(CancellationToken.None);
				await OpenActivity(app, "lesson-101", "act-101-choice");
				app.WaitForPage<SingleAnswerPage>();
				await app.Tap("BackToLesson");
				app.WaitForPage<LessonPage>();
				await app.Tap("NavigateBack");
				app.WaitForPage<MainPage>();
				await Until(() => Task.FromResult((Value(app, "LastLesson") as LessonSummaryData)?.Id == "lesson-101"));
				// The first host is left on the reading activity, the last one opened. The second
				// host, started on the same device, must resume there through
				// NavigateToCurrentLesson.
				await OpenActivity(app, "lesson-101", "act-101-reading");
				app.WaitForPage<ReadingPage>();
			}
			using (var app = AppHost.Start(link: Link, sameDevice: true))
			{
				app.WaitForPage<MainPage>();
				await Until(() => Task.FromResult(Value(app, "LastLesson") != null));

				await app.Tap("NavigateToCurrentLesson");

				// WaitForPage returns the page. Its DataContext holds the activity that was
				// resumed.
				Assert.Equal("act-101-reading", ((ActivityPageBaseViewModel)app.WaitForPage<ReadingPage>().DataContext).Activity.Id);
				await app.Tap("BackToLesson");
				app.WaitForPage<LessonPage>();
				await app.Tap("NavigateBack");
				app.WaitForPage<MainPage>();

				// The level items are selector items whose DataContext is a ParentedKeyValuePair.
				// The found item is passed as the root, so the tap looks for the button inside
				// that item.
				var level = await app.Until(() => app.Elements().OfType<SelectorItem>().FirstOrDefault(i => (i.DataContext as ParentedKeyValuePair)?.Key == "preIntermediate"), "No level item.");
				await app.Tap("NavigateToFilteredLessons", level);

				app.WaitForPage<FilteredLessonsPage>();
				// Of the server lessons, only lesson-102 is at the preIntermediate level.
				Assert.Equal(new[] { "lesson-102" }, (await Items<LessonItemViewModel>(app)).Select(l => l.Lesson.Id));
				await app.TapItem<LessonItemViewModel>(l => l.Lesson.Id == "lesson-102");
				app.WaitForPage<LessonPage>();
				await Until(() => Task.FromResult((Value(app, "Lesson") as LessonData)?.Id == "lesson-102"));
				// Clears the stored last lesson id, so the device's storage keeps no lesson to
				// resume after this test.
				await app.Container.Resolve<IPersistenceService>().LastLessonId.Set(CancellationToken.None, null);
			}
		}

		[Fact]
		public async Task The_video_page_plays_the_lesson_video_with_its_transcript()
		{
			using (var app = Start())
			{
				await OpenLesson(app, "lesson-101");
				// The lesson page has a single video item, so any match will do.
				await app.TapItem<LessonVideoViewModel>(_ => true);
				var page = app.WaitForPage<VideoPage>();
				Lesson lesson = null;
				// The predicate assigns lesson as it reads, so the last value read is kept once it
				// is not null.
				await Until(() => Task.FromResult((lesson = Value(app, "FormattedLesson") as Lesson) != null));

				// The user taps the play button of the video player once it shows the lesson's video.
				var play = await app.Until(() => app.Elements(page).OfType<LearnEnglish.Views.Controls.VideoPlayer>().FirstOrDefault(p => p.Source != null) is { } player
					? app.Elements(player).OfType<Windows.UI.Xaml.Controls.Button>().FirstOrDefault(b => b.Name == "PART_PlayButton" && AppHost.Visible(b))
					: null, "The video player shows no play button.");
				// OnUiThread takes a function, so the click returns true just to give back a
				// value.
				await app.OnUiThread(() => { play.PerformClick(); return true; });

				await Until(() => Task.FromResult(CrossMediaManager.Current.State == MediaPlayerState.Playing));
				// Play() without a source gives back the item the player holds.
				Assert.Equal(app.Server.BaseUri + "assets/lesson-101-high.mp4", CrossMediaManager.Current.Play().MediaUri);
				// The transcript lines come from the formatted lesson that the page exposes.
				Assert.Equal(new[] { "Good morning! How was your weekend?", "Great, thanks. I went hiking." }, lesson.Transcript.Select(t => t.TranscriptItem.Content));

				// Paused, the page offers its finish button (hidden while the video plays), which opens the next activity.
				var root = await app.Until(() => app.Elements(page).OfType<LearnEnglish.Views.Controls.BottomFlyoutControl>().SelectMany(f => app.Elements(f)).OfType<Windows.UI.Xaml.Controls.Grid>().FirstOrDefault(g => g.Name == "PART_Root"), "The video page has no finish flyout.");
				Assert.False(await app.OnUiThread(() => root.IsHitTestVisible));
				// The pause button is a sibling of the play button, so it is looked up among the
				// children of the play button's parent.
				await app.OnUiThread(() => { app.Elements(play.Parent).OfType<Windows.UI.Xaml.Controls.Button>().Single(b => b.Name == "PART_PauseButton").PerformClick(); return true; });
				await app.Until(() => root.IsHitTestVisible ? root : null, "The paused video page does not offer to finish.");
				// The finish button is looked up inside the flyout's root, which the pause has
				// just made hit-testable.
				await app.Tap("NextActivityFromVideo", root);
				// The activity that follows the video is act-101-choice.
				Assert.Equal("act-101-choice", ((ActivityPageBaseViewModel)app.WaitForPage<SingleAnswerPage>().DataContext).Activity.Id);
			}
		}

		[Fact]
		public async Task A_speed_chosen_while_the_video_is_paused_plays_when_it_resumes()
		{
			using (var app = Start())
			{
				await OpenLesson(app, "lesson-101");
				await app.TapItem<LessonVideoViewModel>(_ => true);
				var page = app.WaitForPage<VideoPage>();
				var player = await app.Until(() => app.Elements(page).OfType<LearnEnglish.Views.Controls.VideoPlayer>().FirstOrDefault(p => p.Source != null), "The video page shows no video.");
				// Clicks a named button of the player, then waits until both the media manager and
				// the player's Status text show the given state. Because && binds tighter than ||,
				// a null state ends the wait at once; the speed button uses this because it
				// changes no state.
				Func<string, MediaPlayerState?, Task> tap = async (button, state) =>
				{
					await app.OnUiThread(() => { app.Elements(player).OfType<Windows.UI.Xaml.Controls.Button>().First(b => b.Name == button).PerformClick(); return true; });
					await Until(() => Task.FromResult(state == null || CrossMediaManager.Current.State == state && player.Status == state.ToString()));
				};

				// Played, paused, set to the slow speed, played again: the player is given the speed when the video plays
				// again (the stand-in keeps the parameters given, without their values).
				await tap("PART_PlayButton", MediaPlayerState.Playing);
				await tap("PART_PauseButton", MediaPlayerState.Paused);
				await tap("PART_PlaybackRateButton", null);
				// Captures the parameters object while the video is paused. Resuming must set a
				// new object, which NotSame checks by reference.
				var paused = CrossMediaManager.Android.Player.PlaybackParameters;
				await tap("PART_PlayButton", MediaPlayerState.Playing);
				Assert.NotSame(paused, CrossMediaManager.Android.Player.PlaybackParameters);
			}
		}
	}
}
