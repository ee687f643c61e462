/*
 * Lessons are exposed as lazy feeds built per instance by the GetFeed and GetIntent factories,
 * whose lambdas reach the dependencies through `that`. Summaries and single lessons are fetched
 * from the content endpoint with the current authentication data, saved to their persisters, and
 * then their asset files are written locally. On any failure other than cancellation, the
 * persisted copy is returned instead, and the error is rethrown only when no copy exists. The
 * video feeds choose a download by preferred quality, or a local file when the lesson is already
 * downloaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Client;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Feeds;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Persistence;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Lessons come from the content endpoint; the last ones received are kept as offline copies
	/// (LessonSummaryData.json, LessonData.json) and served when the endpoint can't be reached.
	/// </summary>
	[GeneratedFeeds]
	public partial class LessonService : ILessonService
	{
		/// <summary>
		/// Each dependency is a factory invoked at every use, so a service is resolved when a feed
		/// runs rather than when this instance is built.
		/// </summary>
		private readonly Func<IObservableDataPersister<LessonSummaryData[]>> _summariesPersister;
		private readonly Func<IObservableDataPersister<ImmutableDictionary<string, LessonData>>> _lessonsPersister;
		private readonly Func<IAuthenticationService> _authenticationService;
		private readonly Func<ISettingsService> _settingsService;
		private readonly Func<IDownloadService> _downloadService;
		private readonly Func<IContentEndpoint> _contentEndpoint;
		private readonly Func<IAssetsEndpoint> _assetsEndpoint;
		private readonly Func<IGoogleAnalyticsService> _googleAnalyticsService;

		public Feed<LessonSummaryData[]> Summaries { get; } = GetFeed(that => that.FeedFromAsync<LessonSummaryData[]>(that.GetSummaries));

		public Feed<string, LessonData> Lesson { get; } = GetFeed(that => that.FeedFromAsync<string, LessonData>(that.GetLesson));

		public Feed<CreditsData[]> Credits { get; } = GetFeed(that => that._contentEndpoint().Credits.With(that._authenticationService().AuthenticationData));

		/// <summary>
		/// A null summary passes a null id and video, so ToAsset yields a null asset rather than
		/// throwing.
		/// </summary>
		public Feed<LessonSummaryData, AssetData> DownloadableAsset { get; } = GetFeed(that => that.FeedFromAsync<LessonSummaryData, AssetData>(
			async (ct, summary) => ToAsset(summary?.Id, summary?.Video, await that._settingsService().DownloadQuality.Get.ToTask(ct))));

		public Feed<LessonData, AssetData> DownloadableLessonAsset { get; } = GetFeed(that => that.FeedFromAsync<LessonData, AssetData>(
			async (ct, lesson) => ToAsset(lesson?.Id, lesson?.Video, await that._settingsService().DownloadQuality.Get.ToTask(ct))));

		/// <summary>
		/// The downloaded copy of the video when there is one, else the stream.
		/// </summary>
		public Feed<LessonData, string> LessonVideoUrl { get; } = GetFeed(that => that.FeedFromAsync<LessonData, string>(async (ct, lesson) =>
		{
			var downloads = that._downloadService();
			// Both the downloaded check and the local URI are keyed by the lesson id, the same id
			// ToAsset gives the asset.
			if (await downloads.IsDownloaded.With(that.FeedFromValue(lesson.Id)).ToTask(ct))
			{
				return await downloads.DownloadedAssetAbsoluteUri.With(that.FeedFromValue(lesson.Id)).ToTask(ct);
			}
			// Without a video this yields null.
			return lesson.Video?.StreamUrl;
		}));

		public Intent<Unit> ClearLessonCache { get; } = GetIntent(that => that.IntentFromAsync<Unit>(async ct =>
		{
			// Once both persisters are None, a later load failure finds no offline copy and
			// rethrows.
			await that._summariesPersister().Update(ct, _ => Option.None<LessonSummaryData[]>());
			await that._lessonsPersister().Update(ct, _ => Option.None<ImmutableDictionary<string, LessonData>>());
			return Unit.Default;
		}));

		public LessonService(
			Func<IObservableDataPersister<LessonSummaryData[]>> summariesPersister,
			Func<IObservableDataPersister<ImmutableDictionary<string, LessonData>>> lessonsPersister,
			Func<IAuthenticationService> authenticationService,
			Func<ISettingsService> settingsService,
			Func<IDownloadService> downloadService,
			Func<IContentEndpoint> contentEndpoint,
			Func<IAssetsEndpoint> assetsEndpoint,
			Func<IGoogleAnalyticsService> googleAnalyticsService)
		{
			_summariesPersister = summariesPersister;
			_lessonsPersister = lessonsPersister;
			_authenticationService = authenticationService;
			_settingsService = settingsService;
			_downloadService = downloadService;
			_contentEndpoint = contentEndpoint;
			_assetsEndpoint = assetsEndpoint;
			_googleAnalyticsService = googleAnalyticsService;
			// Initialize runs only after every field is set, since the feed factories read them.
			Initialize();
		}

		private async Task<LessonSummaryData[]> GetSummaries(CancellationToken ct)
		{
			try
			{
				LessonSummaryData[] summaries;
				// Disposing the event at the end of the using block times only the endpoint call,
				// not the persisting or asset downloads.
				using (_googleAnalyticsService().LogPerformanceEvent(BusinessConstants.Analytics.EventCategories.Lesson, BusinessConstants.Analytics.EventActions.SummariesLoading))
				{
					summaries = await _contentEndpoint().Summaries.With(_authenticationService().AuthenticationData).ToTask(ct);
				}
				// The copy is saved before the assets are fetched, so if an asset download fails,
				// the catch reloads these just-saved summaries and still returns them.
				await _summariesPersister().Update(ct, _ => Option.Some(summaries));
				await DownloadAssets(ct, summaries.SelectMany(s => s.Assets));
				return summaries;
			}
			catch (Exception error) when (!ct.IsCancellationRequested)
			{
				// The `when` filter lets cancellation propagate without any fallback.
				var offline = await _summariesPersister().Load(ct);
				if (offline.MatchSome(out var summaries))
				{
					this.Log().WarnIfEnabled(() => "Lesson summaries can't be loaded, the offline copy is used.", error);
					return summaries;
				}
				throw;
			}
		}

		private async Task<LessonData> GetLesson(CancellationToken ct, string lessonId)
		{
			try
			{
				var auth = await _authenticationService().AuthenticationData.ToTask(ct);
				// An id missing from the summaries still reaches the endpoint through a default
				// summary carrying that id.
				var summary = (await Summaries.ToTask(ct))?.FirstOrDefault(s => s.Id == lessonId) ?? LessonSummaryData.Default.WithId(lessonId);

				LessonData lesson;
				using (_googleAnalyticsService().LogPerformanceEvent(BusinessConstants.Analytics.EventCategories.Lesson, BusinessConstants.Analytics.EventActions.LessonLoading))
				{
					lesson = await _contentEndpoint().Lesson.With(this.FeedFromValue((auth, summary))).ToTask(ct);
				}
				// A missing dictionary starts empty, and SetItem replaces any earlier entry for
				// the same id, so each lesson keeps only its latest copy.
				await _lessonsPersister().Update(ct, lessons => Option.Some((lessons.SomeOrDefault() ?? ImmutableDictionary<string, LessonData>.Empty).SetItem(lessonId, lesson)));
				await DownloadAssets(ct, lesson.Assets);
				return lesson;
			}
			catch (Exception error) when (!ct.IsCancellationRequested)
			{
				var offline = await _lessonsPersister().Load(ct);
				// With no stored dictionary, the `?? false` sends control to the rethrow.
				if (offline.SomeOrDefault()?.TryGetValue(lessonId, out var lesson) ?? false)
				{
					this.Log().WarnIfEnabled(() => $"Lesson '{lessonId}' can't be loaded, the offline copy is used.", error);
					return lesson;
				}
				throw;
			}
		}

		/// <summary>
		/// The files of the lessons' assets (images, audio), which the pages read by id from the assets folder
		/// (FileHelper.GetLocalFilePath); those already there are kept.
		/// </summary>
		private async Task DownloadAssets(CancellationToken ct, IEnumerable<AssetData> assets)
		{
			// Only the presence of a file with the asset's id is checked, so an existing file is
			// never fetched again.
			foreach (var asset in assets.Where(a => !File.Exists(FileHelper.GetLocalFilePath(a.Id))))
			{
				var content = await _assetsEndpoint().Asset.With(this.FeedFromValue((asset.Url, asset.MimeType))).ToTask(ct);
				// WriteAllBytes replaces any file at that path.
				File.WriteAllBytes(FileHelper.GetLocalFilePath(asset.Id), content.ToArray());
			}
		}

		/// <summary>
		/// The asset of a lesson is its video in the quality of the preferences (or the first one
		/// offered when that quality isn't); its id is the lesson id, as the downloads are looked up by it.
		/// </summary>
		private static AssetData ToAsset(string lessonId, VideoData video, string quality)
		{
			var downloads = video?.Downloads;
			// No video, or one with no downloads, gives no asset.
			if (downloads == null || downloads.IsEmpty)
			{
				return null;
			}
			// With downloads "sd" and "hd" and quality "4k" or null, the ordinal sort picks "hd";
			// with quality "sd", the "sd" entry is used.
			var download = quality != null && downloads.TryGetValue(quality, out var preferred)
				? preferred
				: downloads.OrderBy(d => d.Key, StringComparer.Ordinal).First().Value;

			return AssetData.Default
				.WithId(lessonId)
				.WithUrl(download.DownloadUrl)
				.WithMimeType(download.MimeType);
		}
	}
}
