using System;
using System.Collections.Immutable;
using System.Linq;
using System.Net;
using System.Reactive.Concurrency;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Modules.Serialization;
using Umbrella.Social.Review;
using Umbrella.Web.Query.Interpreters;
using Uno.Serialization;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Persistence;
using velneNex.Umbrella.Web.Query;
using Xunit;

namespace Tests.App
{
	internal static class AppPersistence
	{
		/// <summary>
		/// The persistence of one user: its preferences and progress are kept in files named after <paramref name="user"/>.
		/// </summary>
		public static PersistenceService Of(string user)
			=> new PersistenceService(() => AppFixture.Analytics, () => null, () => null,
				AppFixture.Persister($"app-tests-{user}-preferences.json", PreferencesSettings.Default),
				AppFixture.Persister($"app-tests-{user}-progress.json", ProgressSettings.Default),
				AppFixture.Persister($"app-tests-{user}-user.json", string.Empty));
	}

	public class AppPreferencesTests
	{
		[Fact]
		public async Task Bookmarks_and_survey_answers_are_kept_in_the_preferences_of_the_user()
		{
			var user = Guid.NewGuid().ToString("N");
			var values = new AppFixture();
			var persistence = AppPersistence.Of(user);
			var bookmarks = new BookmarkService(() => persistence, () => AppFixture.Analytics);
			var surveys = new SurveyService(() => persistence);
			var survey = SurveyData.Default.WithId("survey-1").ToImmutable();

			await AppFixture.Within(async ct =>
			{
				await bookmarks.Bookmark.Execute(ct, "lesson-1");
				await bookmarks.Bookmark.Execute(ct, "lesson-2");
				await bookmarks.Bookmark.Execute(ct, "lesson-1");
				await bookmarks.UnBookmark.Execute(ct, "lesson-3");
				Assert.False(await surveys.IsAnswered.With(values.Value(survey)).ToTask(ct));
				await surveys.SetAsAnswered.Execute(ct, survey);
				await surveys.SetAsAnswered.Execute(ct, survey);
				return 0;
			});

			// What another start of the app reads back from the same files.
			var reopened = AppPersistence.Of(user);
			await AppFixture.Within(async ct =>
			{
				Assert.Equal(new[] { "lesson-2", "lesson-1" }, await reopened.Bookmarks.Get.ToTask(ct));
				Assert.Equal(new[] { "survey-1" }, await reopened.AnsweredSurveys.Get.ToTask(ct));
				Assert.True(await new SurveyService(() => reopened).IsAnswered.With(values.Value(survey)).ToTask(ct));
				Assert.False(await new SurveyService(() => reopened).IsSkipped.With(values.Value(survey)).ToTask(ct));
				return 0;
			});
		}
	}

	public class AppProgressTests
	{
		private sealed class CountingReviews : IReviewService
		{
			public int Completed;
			public Task<ReviewRequestResult> RequestReview(CancellationToken ct) => throw new NotSupportedException();
			public Task TryRequestReview(CancellationToken ct) => Task.CompletedTask;
			public Task TrackApplicationLaunched(CancellationToken ct) => Task.CompletedTask;
			public Task TrackActionCompleted(CancellationToken ct) { Interlocked.Increment(ref Completed); return Task.CompletedTask; }
			public Task Reset(CancellationToken ct) => Task.CompletedTask;
		}

		[Fact]
		public async Task Progress_counts_the_items_done_never_goes_down_and_is_reset()
		{
			var values = new AppFixture();
			var persistence = AppPersistence.Of(Guid.NewGuid().ToString("N"));
			var reviews = new CountingReviews();
			var progress = new ProgressService(() => persistence, () => null, () => reviews);
			var activity = ActivityData.Default.WithId("activity-1").WithType("reading").ToImmutable();
			var summary = LessonSummaryData.Default.WithId("lesson-1")
				.WithProgression(ImmutableList.Create<LessonProgressionData>(
					LessonProgressionData.Default.WithId("activity-1"),
					LessonProgressionData.Default.WithId("video-1").WithProgressionType("video")))
				.ToImmutable();
			var lesson = LessonData.Default.WithId("lesson-1").WithProgression(summary.Progression).ToImmutable();

			await AppFixture.Within(async ct =>
			{
				await progress.Start.Execute(ct, (lesson, activity));
				await progress.ActivityProgress.Execute(ct, (lesson, activity, ProgressStatus.Completed));
				await progress.ActivityProgress.Execute(ct, (lesson, activity, ProgressStatus.Skipped));
				await progress.VideoProgress.Execute(ct, (lesson, ProgressStatus.New));

				var done = await progress.Progress.With(values.Value(summary)).ToTask(ct);
				Assert.Equal("activity-1", Assert.Single(done).ItemId);
				Assert.Equal((int)ProgressStatus.Completed, done[0].Status);
				Assert.Equal(1, reviews.Completed);
				Assert.Equal("lesson-1", await persistence.LastLessonId.Get.ToTask(ct));

				await progress.ClearAll.Execute(ct);
				Assert.Empty(await progress.Progress.With(values.Value(summary)).ToTask(ct));
				return 0;
			});
		}
	}
}
