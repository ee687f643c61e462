/*
 * Backs the profile page. It exposes user and settings data as feeds and two-way properties, and
 * wires user actions such as logout, clearing progress, picking a download quality and navigating
 * as commands. Feeds and intents are property initializers that receive the instance as `that`,
 * and they call the service factories inside their lambdas rather than at declaration. Settings
 * come from ISettingsService states and are written back through each state's Set. Picking a
 * quality updates SelectedDownloadQuality, then SaveDownloadQuality may offer to cancel running
 * downloads before it stores the new quality id.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Light;
using System.Reactive;
using Uno.UI;
using Umbrella.Feeds;
using Umbrella.Navigation.Feeds;
using Umbrella.Navigation.Presentation;
using Umbrella.Social.Review;
using Umbrella.View.MessageDialog;
using Umbrella.Web.Browser;
using Uno;
using Uno.Extensions;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
    [Bindable]
    [GeneratedFeeds]
    public partial class ProfilePageViewModel : ViewModelBase
    {
        /// <summary>
        /// Each service is held as a factory that the constructor's Build call fills through `out`;
        /// feeds and intents call these factories with `()` each time they run.
        /// </summary>
        private Func<IAuthenticationService> _authenticationService;
        private Func<IMessageDialogService> _messageDialogService;
        private Func<Umbrella.Navigation.Presentation.INavigationController> _navigationController;
        private Func<ISynchronizationService> _synchronizationService;
        private Func<IReviewService> _reviewService;
        private Func<IBrowserService> _browserService;
        private Func<IStatePickerService> _statePicker;
        private Func<ISettingsService> _settingsService;
        private Func<IProgressService> _progressService;
        private Func<IDownloadService> _downloadService;
        private Func<IResourcesService> _resourcesService;

        /// <summary>
        /// Only settings values that have a value pass through; the first quality whose Id matches
        /// is used, so an id matching no entry of GetQualities yields null.
        /// </summary>
        private Feed<VideoQuality> CurrentQuality { get; } = GetFeed(that => that._settingsService()
            .DownloadQuality.Get
            .Where(quality => quality.HasValue())
            .Select(q => that.GetQualities().Where(a => a.Id.Equals(q)).FirstOrDefault()));

        /// <summary>
        /// Projects each authentication update to its user info, so the bound profile data follows
        /// sign-in and sign-out.
        /// </summary>
        private Feed<UserData> UserInfo { get; } = GetFeed(that => that._authenticationService()
            .AuthenticationData
            .Select(ad => ad.UserInfo));


        /// <summary>
        /// Nothing happens unless the user accepts the confirmation. Dismissal does not count as
        /// acceptance. After logout the sync gate is closed, so syncing stops for the
        /// signed-out user.
        /// </summary>
        private Intent<Unit> Logout { get; } = GetIntent(that => that
            .IntentFromAsync(async ct =>
            {
                // Both calls below run only when the dialog returns Accept. Logout runs before the
                // sync gate is set to false.
                if (await that._messageDialogService()
                    .ShowMessage(ct, mb => mb
                        .ContentResource("MessageText_LogOut")
                        .TitleResource("MessageHeader_LogOut")
                        .CancelCommand()
                        .AcceptCommand("Accept_LogOut")) == MessageDialogResult.Accept)
                {
                    await that._authenticationService().Logout.Execute(ct);
                    await that._synchronizationService().SyncGate.Set.Execute(ct, false);
                }
            }));

        /// <summary>
        /// Wraps the result of GetQualities as a feed; it is also the list SavedDownloadQuality
        /// looks ids up in.
        /// </summary>
        private Feed<VideoQuality[]> DownloadQualities { get; } = GetFeed(that => that.FeedFromValue(that.GetQualities()));

        /// <summary>
        /// Pairs each non-null stored id with the quality list and picks the single matching entry;
        /// no match gives null, and two entries with the same id make SingleOrDefault throw.
        /// </summary>
        private Feed<VideoQuality> SavedDownloadQuality { get; } = GetFeed(that => (
                that._settingsService()
                    .DownloadQuality.Get
                    .Where(q => q != null),
                that.DownloadQualities)
            .Combine()
            .Select((id, list) => list.SingleOrDefault(q => q.Id.Equals(id))));

        /// <summary>
        /// Holds the user's pending choice, separate from the stored setting; OnLoaded seeds it and
        /// SaveDownloadQuality reads it.
        /// </summary>
        private State<VideoQuality> SelectedDownloadQuality { get; } = GetState(that => that.State<VideoQuality>());

        /// <summary>
        /// The picker edits SelectedDownloadQuality; the constructor attaches an onSuccess handler
        /// that persists the choice.
        /// </summary>
        private Intent<Unit> PickDownloadQuality { get; } = GetIntent(that => that
            .IntentFromPicker(that.SelectedDownloadQuality, that._statePicker()));

        /// <summary>
        /// Both states wrap settings directly, so the getters and setters further down read and
        /// write the stored settings.
        /// </summary>
        private State<bool> WifiOnlyDownloadState { get; } = GetState(that => that._settingsService().IsWifiRequired);

        private State<bool> SurveysEnabledState { get; } = GetState(that => that._settingsService().IsSurveysEnabled);

        private Intent<Unit> ClearProgress { get; } = GetIntent(that => that
            .IntentFromAsync(async ct =>
            {
                // The accept button gets its label from a custom resource but is still mapped to
                // Accept, so only that button clears progress.
                if (await that._messageDialogService()
                    .ShowMessage(ct, mb => mb
                        .ContentResource("MessageText_ClearProgress")
                        .TitleResource("MessageHeader_ClearProgress")
                        .CancelCommand()
                        .CommandResource(MessageDialogResult.Accept, "MessageReset_ClearProgress")) == MessageDialogResult.Accept)
                {
                    // Clears all progress through the progress service; there is no further
                    // prompt.
                    await that._progressService().ClearAll.Execute(ct);
                }
            }));

        private Intent<Unit> NavigateToAbout { get; } = GetIntent(that => that
            .IntentFromAsync(async ct =>
            {
                // Pushes a new About view model through the navigation controller; the factory
                // lambda builds it when the controller calls it.
                await that._navigationController().NavigateToAsync(ct, () => new AboutPageViewModel());
            }));

        private Intent<Unit> ShowHelp { get; } = GetIntent(that => that
            .IntentFromAsync(async ct =>
            {
                // Opens a fixed help page through the browser service.
                await that._browserService().NavigateToAsync(ct, new Uri("https://www.help-center.example/support/"));
            }));

        private Intent<Unit> NavigateToDiagnostics { get; } = GetIntent(that => that
            .IntentFromAsync(async ct =>
            {
                await that._navigationController().NavigateToAsync(ct, () => new DiagnosticsPageViewModel());
            }));

        /// <summary>
        /// Looked up by name each time it is read; SetWifiOnlyDownloadState uses it to push a value
        /// back to the bound switch.
        /// </summary>
        private IDynamicProperty<bool> WifiOnlyDownload => this.GetProperty<bool>("WifiOnlyDownload");

        public ProfilePageViewModel()
        {
            // Services are resolved first, so the factories exist before any attached property or
            // command uses them.
            Build(vb => vb
                .Services(sb => sb
                    .Resolve<IAuthenticationService>(out _authenticationService)
                    .Resolve<IMessageDialogService>(out _messageDialogService)
                    .Resolve<Umbrella.Navigation.Presentation.INavigationController>(out _navigationController)
                    .Resolve<ISynchronizationService>(out _synchronizationService)
                    .Resolve<IReviewService>(out _reviewService)
                    .Resolve<IBrowserService>(out _browserService)
                    .Resolve<IStatePickerService>(out _statePicker)
                    .Resolve<ISettingsService>(out _settingsService)
                    .Resolve<IProgressService>(out _progressService)
                    .Resolve<IDownloadService>(out _downloadService)
                    .Resolve<IResourcesService>(out _resourcesService))


                .Properties(pb => pb
                    .Attach(WifiOnlyDownload, GetWifiOnlyDownloadState, SetWifiOnlyDownloadState)
                    .Attach("SurveysEnabled", GetSurveysEnabled, SetSurveysEnabled)
                    .Attach(SavedDownloadQuality)
                    .Attach(UserInfo))

                .ActiveCommands(ab => ab
                    .Attach(Logout)
                    .Attach(NavigateToAbout)
                    .Attach(ShowHelp)
                    .Attach(NavigateToDiagnostics)
                    .Attach(ClearProgress)
                    .Attach(PickDownloadQuality, onSuccess: async (ct, option) => await SaveDownloadQuality(ct)))

                .Loaded(OnLoaded)

            );
            // Runs after Build so that the whole configuration is in place first.
            Initialize();
        }

        private async Task OnLoaded(CancellationToken ct, bool isFirstLoad)
        {
            // Seeds the selection only on the first load, so a later reload keeps whatever the
            // user picked.
            if (isFirstLoad)
            {
                // Passes the CurrentQuality feed itself, which sets the selection from the stored
                // quality.
                await SelectedDownloadQuality.Set.Execute(ct, CurrentQuality);
            }
        }

        /// <summary>
        /// The user can keep Wi-Fi-only downloads by cancelling or dismissing this prompt. In that
        /// case the switch is pushed back to true and nothing is saved. Only OK falls through and
        /// stores false.
        /// </summary>
        private async Task<bool> GetWifiOnlyDownloadState(CancellationToken ct)
        {
            return await WifiOnlyDownloadState.Get.ToTask(ct);
        }
 
        /// <summary>
        /// Turning the option on skips the prompt and is stored at once.
        /// </summary>
        private async Task SetWifiOnlyDownloadState(bool isWifiOnly, CancellationToken ct)
        {
            if (isWifiOnly == false)
            {
                if (await _messageDialogService()
                    .ShowMessage(ct, mb => mb
                        .ContentResource("MessageText_WifiDownloadConfig")
                        .TitleResource("MessageHeader_WifiDownloadConfig")
                        .CancelCommand()
                        .OkCommand()) != MessageDialogResult.Ok)
                {
                    // Pushes true back to the bound switch so that it matches the unchanged
                    // setting.
                    WifiOnlyDownload.Value.OnNext(true);
                    return;
                }
            }

            await WifiOnlyDownloadState.Set.Execute(ct, isWifiOnly);

        }


        private async Task<bool> GetSurveysEnabled(CancellationToken ct)
        {
            return await SurveysEnabledState.Get.ToTask(ct);
        }

        private async Task SetSurveysEnabled(bool isEnabled, CancellationToken ct)
        {
            await SurveysEnabledState.Set.Execute(ct, isEnabled);
        }

        private async Task SaveDownloadQuality(CancellationToken ct)
        {
            // The prompt is shown only while downloads are running; with none, the new quality is
            // stored right away.
            var currentDownloads = await _downloadService().CurrentDownloads.ToTask(ct);
            if(currentDownloads.Any())
            {
                // Read before the new id is stored, so the dialog names the quality currently in
                // use, not the one just picked.
                var currentResolution = await SavedDownloadQuality.ToTask(ct);

                if (await _messageDialogService()
                    .ShowMessage(ct, mb => mb
                        .TitleResource("MessageText_CancelDownloads_Title")
                        .Content(String.Format(System.Globalization.CultureInfo.InvariantCulture, (_resourcesService().Get("MessageText_CancelDownloads_Body")), currentResolution.Key))
                        .CancelCommand()
                        .AcceptCommand("MessageText_CancelDownloads_Accept")) == MessageDialogResult.Accept)
                {
                    // Only the downloads read above are cancelled. If the user declines, they keep
                    // running.
                    await _downloadService().CancelActiveDownloads.Execute(ct, currentDownloads);
                }
            }
                
            // Whatever the dialog answer, the picked quality's id is always saved, so later
            // downloads use it.
            var quality = await SelectedDownloadQuality.Get.ToTask(ct);

            await _settingsService().DownloadQuality.Set.Execute(ct, quality.Id);
        }
    }
}
