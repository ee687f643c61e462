/*
 * Exposes the app's stored preferences, progress and current user as reactive states and intents.
 * Three persisters back three root states, and every other public state reads one field of the
 * preferences or progress root. Each such setter writes back a copied settings object with that
 * one field replaced. The intents chain several of these writes: ClearProgress resets progress and
 * both survey lists, and SetCurrentUser wipes stored data and caches before recording a different
 * user. Feeds are declared as lambdas that take the instance, and the constructor assigns every
 * dependency before calling Initialize.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Umbrella.Analytics.GoogleAnalytics;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Threading.Tasks;
using velneNex.Umbrella.Patterns.Persistence;
using Umbrella.Modules.Application;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Web.Cache;
using LearnEnglish.Business.Data;
using LearnEnglish.Business.Data.Entity;
using LearnEnglish.Common;
using Uno;

namespace LearnEnglish.Business
{
	[Umbrella.Feeds.GeneratedFeeds]
	public partial class PersistenceService : IPersistenceService
	{
		#region Dependencies

		/// <summary>
		/// Service dependencies are held as factories and invoked at each use, so the service
		/// instance is obtained when an intent runs rather than when this class is constructed.
		/// </summary>
		private readonly Func<IGoogleAnalyticsService> _googleAnalyticsService;

		private readonly Func<ILessonService> _lessonService;

		private readonly Func<ICacheService> _cacheService;

		/// <summary>
		/// Root persisters: each backs one private root state below, and every derived state reads
		/// and writes through the matching root.
		/// </summary>
		private readonly IObservableDataPersister<PreferencesSettings> _preferencesProvider;

		private readonly IObservableDataPersister<ProgressSettings> _progressSettings;

		private readonly IObservableDataPersister<string> _userProvider;

		#endregion

		#region Feeds

		/// <summary>
		/// Property initializers cannot reference this, so each feed is described by a lambda that
		/// receives the instance as that.
		/// </summary>
		private State<PreferencesSettings> PreferencesPersister { get; } = GetState((that) => ((IFeedStore)that).StateFromDataPersister(that._preferencesProvider));

		private State<ProgressSettings> ProgressPersister { get; } = GetState((that) => ((IFeedStore)that).StateFromDataPersister(that._progressSettings));

		private State<string> UserPersister { get; } = GetState((that) => ((IFeedStore)that).StateFromDataPersister(that._userProvider));

		public Intent<Unit> ClearProgress { get; } = GetIntent((that) => ((IFeedStore)that)
			.IntentFromAsync(async ct =>
			{
				// Progress is reset first, then both survey lists. Each survey clear writes the
				// preferences with LastUpdate set to the current time, and the final Set
				// overwrites LastUpdate again with a time taken after those writes.
				await that.ClearProgressPersister.Execute(ct);
				await that.ClearAnsweredSurveys.Execute(ct);
				await that.ClearSkippedSurveys.Execute(ct);
				await that.LastSettingsUpdate.Set(ct, DateTimeOffset.UtcNow);

				// The event is logged only after every reset above has awaited without throwing;
				// an exception from any step skips it.
				that._googleAnalyticsService().LogEvent("Profile", "Reset Progress");

				return Unit.Default;
			}));

		/// <summary>
		/// The tuple combines the caller's string with a value read through UserPersister.Get.
		/// Item2 is the user that gets stored, and Item1 is the value it is compared with.
		/// </summary>
		public Intent<string, Unit> SetCurrentUser { get; } = GetIntent((that) => ((IFeedStore)that)
			.IntentFromAsync<(string, string), Unit>(async (ct, input) =>
			{
				// Example: with u1 stored, a call carrying u2 clears preferences, progress and
				// caches, then stores u2. A blank value, or u1 again, returns without touching any
				// data.
				if (
					!string.IsNullOrWhiteSpace(input.Item2) &&
					!input.Item2.Equals(input.Item1)
				)
				{
					// Stored data is cleared before the new user is written. If any clear throws,
					// the old user stays stored and a repeat call finds the same mismatch.
					await that.ClearPreferencesPersister.Execute(ct);
					await that.ClearProgressPersister.Execute(ct);

					await that._cacheService().ClearAsync().ToTask(ct);
					await that._lessonService().ClearLessonCache.Execute(ct);

					await that.UserPersister.Set(ct, input.Item2);
				}

				return Unit.Default;
			})
			.Capture(that.UserPersister.Get));

		/// <summary>
		/// Resets write Option.Some of the default value, so the state holds a value afterwards
		/// rather than being empty.
		/// </summary>
		private Intent<Unit> ClearPreferencesPersister { get; } = GetIntent((that) => that.PreferencesPersister
			.CreateIntent(_ => Option.Some(PreferencesSettings.Default)));

		private Intent<Unit> ClearProgressPersister { get; } = GetIntent((that) => that.ProgressPersister
			.CreateIntent(_ => Option.Some(ProgressSettings.Default)));

		private Intent<Unit> ClearAnsweredSurveys { get; } = GetIntent((that) => that.AnsweredSurveys
			.CreateIntent(_ => Option.Some(ImmutableList<string>.Empty)));

		private Intent<Unit> ClearSkippedSurveys { get; } = GetIntent((that) => that.SkippedSurveys
			.CreateIntent(_ => Option.Some(ImmutableList<string>.Empty)));

		/// <summary>
		/// Unlike the setters below, this one changes only LastUpdate and stores exactly the given
		/// time instead of the current time.
		/// </summary>
		public State<DateTimeOffset> LastSettingsUpdate { get; } = GetState((that) => that.PreferencesPersister
			.StateFromState(appSettings => appSettings.Map(x => x.LastUpdate), async (ct, currentSettings, lastUpdate) => 
				new PreferencesSettings(currentSettings) { LastUpdate = lastUpdate }));

		/// <summary>
		/// Each derived preference state reads one field of the preferences root. Its setter copies
		/// the current settings, replaces that field and stamps LastUpdate with UtcNow, so any such
		/// write also changes LastSettingsUpdate. The list states pass
		/// UnsortedCollectionEqualityComparer as the equality for their value.
		/// </summary>
		public State<ImmutableList<string>> AnsweredSurveys { get; } = GetState((that) => that.PreferencesPersister
			.StateFromState(appSettings => appSettings.Map(x => x.AnsweredSurveys), async (ct, currentSettings, surveys) => 
				new PreferencesSettings(currentSettings) { AnsweredSurveys = surveys, LastUpdate = DateTimeOffset.UtcNow }, UnsortedCollectionEqualityComparer<ImmutableList<string>,string>.Default));

		public State<ImmutableList<string>> SkippedSurveys { get; } = GetState((that) => that.PreferencesPersister
			.StateFromState(appSettings => appSettings.Map(x => x.SkippedSurveys), async (ct, currentSettings, surveys) => 
				new PreferencesSettings(currentSettings) { SkippedSurveys = surveys, LastUpdate = DateTimeOffset.UtcNow }, UnsortedCollectionEqualityComparer<ImmutableList<string>,string>.Default));

		public State<ImmutableList<string>> Bookmarks { get; } = GetState((that) => that.PreferencesPersister
			.StateFromState(appSettings => appSettings.Map(x => x.Bookmarks), async (ct, currentSettings, bookmarks) => 
				new PreferencesSettings(currentSettings) { Bookmarks = bookmarks, LastUpdate = DateTimeOffset.UtcNow }, UnsortedCollectionEqualityComparer<ImmutableList<string>,string>.Default));

        public State<string> DownloadQuality { get; } = GetState((that) => that.PreferencesPersister
            .StateFromState(appSettings => appSettings.Map(x => x.DownloadQuality), async (ct, currentSettings, downloadQuality) =>
                new PreferencesSettings(currentSettings) { DownloadQuality = downloadQuality, LastUpdate = DateTimeOffset.UtcNow }));

        public State<bool> WifiOnlyDownload { get; } = GetState((that) => that.PreferencesPersister
            .StateFromState(appSettings => appSettings.Map(x => x.WifiOnlyDownload), async (ct, currentSettings, wifiOnlyDownload) =>
                new PreferencesSettings(currentSettings) { WifiOnlyDownload = wifiOnlyDownload, LastUpdate = DateTimeOffset.UtcNow }));

		public State<bool> SurveysEnabled { get; } = GetState((that) => that.PreferencesPersister
			.StateFromState(appSettings => appSettings.Map(x => x.SurveysEnabled), async (ct, currentSettings, surveysEnabled) =>
				new PreferencesSettings(currentSettings) { SurveysEnabled = surveysEnabled, LastUpdate = DateTimeOffset.UtcNow }));

        /// <summary>
        /// Progress-side counterpart of LastSettingsUpdate: setting it stores the given time, while
        /// writes to Progress, LastLessonId or LastActivityId stamp UtcNow. ClearProgressPersister
        /// replaces the whole progress settings, this field included, with the default.
        /// </summary>
        public State<DateTimeOffset> LastProgressUpdate { get; } = GetState((that) => that.ProgressPersister
			.StateFromState(appSettings => appSettings.Map(x => x.LastUpdate), async (ct, currentSettings, lastUpdate) =>
				new ProgressSettings(currentSettings) { LastUpdate = lastUpdate }));

        public State<ImmutableList<Progress>> Progress { get; } = GetState((that) => that.ProgressPersister
			.StateFromState(appSettings => appSettings.Map(x => x.Progress), async (ct, currentSettings, progessList) =>
                new ProgressSettings(currentSettings) { Progress = progessList, LastUpdate = DateTimeOffset.UtcNow }, UnsortedCollectionEqualityComparer<ImmutableList<Progress>, Progress>.Default));
       
        public State<string> LastLessonId { get; } = GetState((that) => that.ProgressPersister
			.StateFromState(appSettings => appSettings.Map(x => x.LastLessonId), async (ct, currentSettings, currentLessonId) =>
				new ProgressSettings(currentSettings) { LastLessonId = currentLessonId, LastUpdate = DateTimeOffset.UtcNow }));

		public State<string> LastActivityId { get; } = GetState((that) => that.ProgressPersister
			.StateFromState(appSettings => appSettings.Map(x => x.LastActivityId), async (ct, currentSettings, currentActivityId) =>
				new ProgressSettings(currentSettings) { LastActivityId = currentActivityId, LastUpdate = DateTimeOffset.UtcNow }));

		#endregion

		/// <summary>
		/// Initialize runs last, after all six dependencies are assigned, since the feed lambdas
		/// read them through that.
		/// </summary>
		public PersistenceService(Func<IGoogleAnalyticsService> googleAnalyticsService, Func<ILessonService> lessonService,
			Func<ICacheService> cacheService, IObservableDataPersister<PreferencesSettings> preferencesProvider, IObservableDataPersister<ProgressSettings> progressProvider,
			IObservableDataPersister<string> userProvider)
		{
			_preferencesProvider = preferencesProvider;
			_progressSettings = progressProvider;
			_userProvider = userProvider;

			_googleAnalyticsService = googleAnalyticsService;
			_lessonService = lessonService;
			_cacheService = cacheService;
			Initialize();
		}
	}
}
