using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Client;
using Umbrella.Feeds;
using Umbrella.Social.Review;
using Uno;
using Uno.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Extensions;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Progress is kept by the persistence service as one entry per item (activity, card or video),
	/// with the lesson and activity last started.
	/// </summary>
	[GeneratedFeeds]
	public partial class ProgressService : IProgressService
	{
		private const string CardType = "card";
		private const string VideoType = "video";

		private readonly Func<IPersistenceService> _persistenceService;
		private readonly Func<ILessonService> _lessonService;
		private readonly Func<IReviewService> _reviewService;

		/// <summary>
		/// Follows the lesson last started, so the lesson opened shows at once.
		/// </summary>
		public Feed<LessonSummaryData> Last { get; } = GetFeed(that => that.FeedFromAsync<string, LessonSummaryData>(async (ct, lessonId) =>
		{
			if (string.IsNullOrEmpty(lessonId))
			{
				return null;
			}
			var summaries = await that._lessonService().Summaries.ToTask(ct);
			return summaries?.FirstOrDefault(s => s.Id == lessonId);
		}).With(that._persistenceService().LastLessonId.Get));

		public Feed<ActivityData> LastActivity { get; } = GetFeed(that => that.FeedFromAsync<ActivityData>(async ct =>
		{
			var lessonId = await that._persistenceService().LastLessonId.Get.ToTask(ct);
			var activityId = await that._persistenceService().LastActivityId.Get.ToTask(ct);
			if (string.IsNullOrEmpty(lessonId) || string.IsNullOrEmpty(activityId))
			{
				return null;
			}
			var lesson = await that._lessonService().Lesson.With(that.FeedFromValue(lessonId)).ToTask(ct);
			return (lesson?.Before ?? ImmutableList<ActivityData>.Empty)
				.Concat(lesson?.After ?? ImmutableList<ActivityData>.Empty)
				.FirstOrDefault(a => a.Id == activityId);
		}));

		/// <summary>
		/// The items of the lesson's progression that are done (completed or skipped).
		/// </summary>
		public Feed<LessonSummaryData, Progress[]> Progress { get; } = GetFeed(that => that.FeedFromAsync<(ImmutableList<Progress>, LessonSummaryData), Progress[]>(async (ct, input) =>
		{
			// Follows the stored progress, so a saved answer shows at once.
			var (progress, lesson) = (input.Item1 ?? ImmutableList<Progress>.Empty, input.Item2);
			var items = lesson?.Progression?.Select(p => p.Id).ToImmutableHashSet();
			return progress
				.Where(p => p.LessonId == lesson?.Id
					&& p.Status != (int)ProgressStatus.New
					&& (items == null || items.Contains(p.ItemId)))
				.ToArray();
		}).With(that._persistenceService().Progress.Get, default(RefreshMode)));

		public Intent<(LessonData lesson, ActivityData activity, ProgressStatus progress), Unit> ActivityProgress { get; } = GetIntent(that =>
			that.IntentFromAsync<(LessonData lesson, ActivityData activity, ProgressStatus progress), Unit>(async (ct, input) =>
			{
				await that.Save(ct, input.lesson, input.activity.Id, input.activity.Type, input.progress.ToString().ToLowerInvariant(), input.progress);
				return Unit.Default;
			}));

		public Intent<(LessonData lesson, ActivityData activity, ActivityCardBase card, string context, ProgressStatus progress), Unit> CardProgress { get; } = GetIntent(that =>
			that.IntentFromAsync<(LessonData lesson, ActivityData activity, ActivityCardBase card, string context, ProgressStatus progress), Unit>(async (ct, input) =>
			{
				await that.Save(ct, input.lesson, input.card.Id, CardType, input.context, input.progress);
				return Unit.Default;
			}));

		/// <summary>
		/// The video is the progression item of type video, or the lesson itself when the progression has none.
		/// </summary>
		public Intent<(LessonData lesson, ProgressStatus progress), Unit> VideoProgress { get; } = GetIntent(that =>
			that.IntentFromAsync<(LessonData lesson, ProgressStatus progress), Unit>(async (ct, input) =>
			{
				var videoId = input.lesson.Progression?
					.FirstOrDefault(p => string.Equals(p.ProgressionType, VideoType, StringComparison.OrdinalIgnoreCase))?.Id
					?? input.lesson.Id;
				await that.Save(ct, input.lesson, videoId, VideoType, input.progress.ToString().ToLowerInvariant(), input.progress);
				return Unit.Default;
			}));

		public Intent<(LessonData lesson, ActivityData activity), Unit> Start { get; } = GetIntent(that =>
			that.IntentFromAsync<(LessonData lesson, ActivityData activity), Unit>(async (ct, input) =>
			{
				await that._persistenceService().LastLessonId.Set(ct, input.lesson.Id);
				await that._persistenceService().LastActivityId.Set(ct, input.activity?.Id);
				return Unit.Default;
			}));

		public Intent<Unit> ClearAll { get; } = GetIntent(that => that._persistenceService().ClearProgress);

		public ProgressService(Func<IPersistenceService> persistenceService, Func<ILessonService> lessonService, Func<IReviewService> reviewService)
		{
			_persistenceService = persistenceService;
			_lessonService = lessonService;
			_reviewService = reviewService;
			Initialize();
		}

		/// <summary>
		/// Keeps one entry per item: a status never goes down (as when merging with the server), and
		/// each change of an entry raises its version. A completed item counts as an action for the review prompt.
		/// </summary>
		private async Task Save(CancellationToken ct, LessonData lesson, string itemId, string type, string value, ProgressStatus status)
		{
			await _persistenceService().Progress.Update(ct, (itemId, type, value, status), (current, item) =>
			{
				var list = current.SomeOrDefault() ?? ImmutableList<Progress>.Empty;
				var previous = list.FirstOrDefault(p => p.ItemId == item.itemId);
				var updated = (Progress)Business.Progress.Default
					.WithItemId(item.itemId)
					.WithLessonId(lesson.Id)
					.WithType(item.type)
					.WithValue(item.value)
					.WithStatus(Math.Max((int)item.status, previous?.Status ?? (int)ProgressStatus.New))
					.WithVersion((previous?.Version ?? 0) + 1);
				return previous == null ? list.Add(updated) : list.Replace(previous, updated);
			});

			if (status == ProgressStatus.Completed)
			{
				await _reviewService().TrackActionCompleted(ct);
			}
		}
	}
}
