/*
 * Keeps the locally persisted learner profile and the remote user profile in step, using reactive
 * feeds. Once started, a change in authentication data fetches the remote profile. A non-null
 * result is applied locally only if its timestamp is newer than both local update times, and then
 * the shared SyncGate state is opened. While the gate is open, any change to the persisted values
 * rebuilds a ProfileData and sends it to the endpoint. The local values therefore reach the server
 * only after a remote sync attempt has completed without a network error.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using LearnEnglish.Client;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Web;
using Umbrella.Feeds;
using Uno.Extensions;
using Uno.Logging;

namespace LearnEnglish.Business
{
    [GeneratedFeedsAttribute]
    public partial class SynchronizationService : ISynchronizationService
    {
        /// <summary>
        /// Factories rather than instances; every feed and intent below calls them again each time
        /// it needs the service.
        /// </summary>
        private Func<IPersistenceService> _persistenceService;
        private Func<IAuthenticationService> _authenticationService;
        private Func<IUserEndpoint> _userEndpoint;

        /// <summary>
        /// Starts false and is set true only by ProfileSync, so uploads stay blocked until the
        /// remote profile has been compared and applied.
        /// </summary>
        public State<bool> SyncGate { get; } = GetState(
            that => that.StateFromValue(false));

        private Feed<AuthData> AuthenticationData { get; } = GetFeed(
            that => that._authenticationService().AuthenticationData);
        
        /// <summary>
        /// Drops null remote profiles so ProfileSync never runs on a missing profile.
        /// </summary>
        private Feed<SavedProfileData> SavedProfileData { get; } = GetFeed(
            that => that
                .GetRemoteProfile
                .Where(a => a != null));

        /// <summary>
        /// Combine emits when either the profile or the gate changes, and only values seen while
        /// the gate is true pass through.
        /// </summary>
        private Feed<ProfileData> GatedProfileToSave { get; } = GetFeed(
            that => (that.ProfileToSave, that.SyncGate.Get)
                .Combine()
                .Where((profile, synched) => synched)
                .Select((profile, _) => profile));

        /// <summary>
        /// The input tuple holds the three captured local values in capture order, followed by the
        /// remote profile.
        /// </summary>
        private Intent<SavedProfileData, Unit> ProfileSync { get; } = GetIntent(
            that => that
                .IntentFromAsync<(DateTimeOffset, DateTimeOffset, ImmutableList<Progress>, SavedProfileData), Unit>(
                    async (ct, input) =>
                    {
                        try
                        {
                            // The remote timestamp must be strictly newer than both local update
                            // times; on a tie or an older value nothing local is overwritten.
                            if (input.Item4.Timestamp > input.Item1 && input.Item4.Timestamp > input.Item2)
                            {
                                await that._persistenceService().Bookmarks.Set.Execute(ct, input.Item4.Bookmarks);
                                await that._persistenceService().AnsweredSurveys.Set.Execute(ct, input.Item4.AnsweredSurveys);
                                await that._persistenceService().SkippedSurveys.Set.Execute(ct, input.Item4.SkippedSurveys);

                                await that._persistenceService().LastLessonId.Set.Execute(ct, input.Item4.LastLessonId);
                                await that._persistenceService().LastActivityId.Set.Execute(ct, input.Item4.LastActivityId);
                                await that._persistenceService().WifiOnlyDownload.Set.Execute(ct, input.Item4.WifiOnlyDownload);
                                await that._persistenceService().SurveysEnabled.Set.Execute(ct, input.Item4.SurveysEnabled);

                                // A blank remote quality leaves the local setting unchanged, while
                                // the other settings are copied even when empty.
                                if (!String.IsNullOrWhiteSpace(input.Item4.DownloadQuality))
                                {
                                    await that._persistenceService().DownloadQuality.Set.Execute(ct, input.Item4.DownloadQuality);
                                }

                                // Progress is merged rather than replaced, so local items that are
                                // further ahead survive.
                                await that._persistenceService().Progress.Set.Execute(ct, that.MergeProgress(input.Item4.Progress, input.Item3));
                            }
                            // Opens the gate even when nothing was copied, because the comparison
                            // itself counts as a completed sync.
                            await that.SyncGate.Set.Execute(ct, true);   
                        }
                        catch (NoNetworkException ex)
                        {
                            // A network failure is only logged, so the gate keeps its previous
                            // value and uploads remain blocked until a later attempt succeeds.
                            that.Log().WarnIfEnabled(() => $"Unable to sync profile: {ex.Message}", ex);
                        }
                        return Unit.Default;
                    })
                .Capture(that._persistenceService().LastSettingsUpdate.Get)
                .Capture(that._persistenceService().LastProgressUpdate.Get)
                .Capture(that._persistenceService().Progress.Get));

        /// <summary>
        /// Rebuilds the whole upload payload whenever any of the nine persisted values changes.
        /// </summary>
        private Feed<ProfileData> ProfileToSave { get; } = GetFeed(
            that => (
                    that._persistenceService().Progress.Get,
                    that._persistenceService().LastLessonId.Get,
                    that._persistenceService().LastActivityId.Get,
                    that._persistenceService().Bookmarks.Get,
                    that._persistenceService().AnsweredSurveys.Get,
                    that._persistenceService().SkippedSurveys.Get,
                    that._persistenceService().DownloadQuality.Get,
                    that._persistenceService().WifiOnlyDownload.Get,
                    that._persistenceService().SurveysEnabled.Get)
                .Combine()
                .Select((progress, lastLessonId, lastActivityId, bookmarks, surveys, 
                    skippedsurveys, downloadQuality, wifiOnlyDownload, surveysEnabled) =>
                    {
                        // The keys are fixed and distinct, so Add cannot throw on a duplicate. A
                        // null list becomes an empty string, and a list of "a" and "b" becomes
                        // "a;b".
                        Dictionary<string,string> items = new Dictionary<string, string>();
                        items.Add("bookmarks", $"{bookmarks?.JoinBy(";") ?? string.Empty}");
                        items.Add("surveys", $"{surveys?.JoinBy(";") ?? string.Empty}");
                        items.Add("skippedsurveys", $"{skippedsurveys?.JoinBy(";") ?? string.Empty}");
                        items.Add("last_lesson_id", lastLessonId);
                        items.Add("last_activity_id", lastActivityId);
                        items.Add("wifi_only", $"{wifiOnlyDownload}");
                        items.Add("download_quality", downloadQuality);
                        items.Add("surveys_enabled", $"{surveysEnabled}");
                        // Preferences travel as a string map, and progress is converted
                        // separately.
                        return (ProfileData)ProfileData
                            .Default
                            .WithPreferences(items.ToImmutableDictionary())
                           .WithProgress(ToProgressItems(progress));
                    }));

        private Intent<AuthData, SavedProfileData> GetRemoteProfile { get; } = GetIntent(
            that => that._userEndpoint().GetProfile);

        /// <summary>
        /// Each upload also takes the current authentication data.
        /// </summary>
        private Intent<ProfileData, SavedProfileData> SaveProfile { get; } = GetIntent(
            that => that
                ._userEndpoint().SaveProfile
                .Capture(that._authenticationService().AuthenticationData));

        public SynchronizationService(Func<IPersistenceService> persistenceService,
            Func<IAuthenticationService> authenticationService,
            Func<IUserEndpoint> userEndpoint)
        {
            _persistenceService = persistenceService;
            _authenticationService = authenticationService;
            _userEndpoint = userEndpoint;

            // Initialize must run after the factories are assigned, because the feed definitions
            // above call them.
            Initialize();
        }

        /// <summary>
        /// Nothing synchronizes until Start is called. Each intent is wired to the feed that drives
        /// it: upload, fetch, then apply.
        /// </summary>
        public void Start()
        {
            SaveProfile.Bind(GatedProfileToSave);
            GetRemoteProfile.Bind(AuthenticationData);
            ProfileSync.Bind(SavedProfileData);
        }

        /// <summary>
        /// Invalid entries are skipped. The numeric status is sent as the enum member's name in
        /// lower case, or as the number's text if no member matches. The version is formatted with
        /// the invariant culture.
        /// </summary>
        static ImmutableList<ProgressItem> ToProgressItems(ImmutableList<Progress> local)
        {
            var items = local.Where(i => i.IsValid).ToList();
            var progress = new List<ProgressItem>();

            foreach(var item in items)
            {
                progress.Add(
                    ProgressItem
                        .Default
                        .WithId(item.ItemId)
                        .WithType(item.Type)
                        .WithStatus(((ProgressStatus)item.Status).ToString().ToLowerInvariant())
                        .WithVersionAsString(item.Version.ToStringInvariant())
                        .WithLessonId(item.LessonId)
                        .WithValue(item.Value));
            }

            return progress.ToImmutableList();
        }

        /// <summary>
        /// Produces one entry per local item plus one for each remote item whose id has no local
        /// match. A null remote list counts as empty.
        /// </summary>
        ImmutableList<Progress> MergeProgress(ImmutableList<ProgressItem> remote, ImmutableList<Progress> local)
        {
            var updatedProgress= new List<Progress>();

            foreach (var item in local)
            {
                // Only the first remote item with a matching id is used.
                var result = remote?.FirstOrDefault(p => p.Id == item.ItemId);

                if (result == null)
                {
                    updatedProgress.Add(item);
                }
                else
                {
                    ProgressStatus p = ProgressStatus.New;

                    // Parsing ignores case and also accepts numeric text. If parsing fails, p
                    // holds the enum's zero value rather than keeping New.
                    Enum.TryParse(result.Status, true, out p);

                    // Local wins only when its status is strictly higher. For example, local 1
                    // against remote 3 takes status 3 and bumps the local version from 4 to 5.
                    if (item.Status > (int)p)
                    {
                        updatedProgress.Add(item);
                    }
                    else
                    {
                        // On equal status this branch is also taken, so the version still
                        // increases. The local type, lesson and value are kept.
                        updatedProgress
                            .Add(
                                Progress
                                    .Default
                                    .WithItemId(item.ItemId)
                                    .WithType(item.Type)
                                    .WithStatus((int)p)
                                    .WithVersion(item.Version + 1)
                                    .WithLessonId(item.LessonId)
                                    .WithValue(item.Value));
                    }
                }
            }

            // Remote-only items are added with their remote version plus one.
            foreach (var item in (remote ?? ImmutableList<ProgressItem>.Empty).Where(
                r => !updatedProgress.Any(l => l.ItemId == r.Id)))
            {
                ProgressStatus status = ProgressStatus.New;

                // The status falls back the same way as in the loop above.
                Enum.TryParse(item.Status, true, out status);

                updatedProgress
                    .Add(
                        Progress
                            .Default
                            .WithItemId(item.Id)
                            .WithType(item.Type)
                            .WithStatus((int)status)
                            .WithVersion(item.Version + 1)
                            .WithLessonId(item.LessonId)
                            .WithValue(item.Value));
            }

            return updatedProgress.ToImmutableList();
        }
    }
}
