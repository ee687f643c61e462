/*
 * Backs a diagnostics page. It resolves service factories, binds two boolean toggles and the
 * environment setting to the diagnostics service, and exposes commands that crash the app on
 * purpose, clear caches or review state, and show confirmation dialogs. The environment choice
 * moves in steps: OnLoaded seeds SelectedEnvironment from the service, PickEnvironment lets the
 * user change it through a picker, and SaveEnvironment then writes it back and logs out if it
 * differs from the stored value.
 */
using Umbrella.Navigation.Feeds;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Web.Cache;
using Umbrella.Feeds;
using Umbrella.View.MessageDialog;
using LearnEnglish.Business;
using System;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive.Threading.Tasks;
using System.Reactive.Linq;
using LearnEnglish.Client;
using Umbrella.Social.Review;
using Uno;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	[Bindable]
	[GeneratedFeeds]
	public partial class DiagnosticsPageViewModel : ViewModelBase
	{
		/// <summary>
		/// Each field holds a factory assigned by Resolve in the constructor, and the service is
		/// fetched by invoking it at the moment of use.
		/// </summary>
		private Func<IMessageDialogService> _messageDialogService;
		private Func<ICacheService> _cacheService;
		private Func<IDiagnosticsService> _diagnosticsService;
		private Func<IAuthenticationService> _authenticationService;
		private Func<IStatePickerService> _statePicker;
		private Func<ISurveyService> _surveyService;
		private Func<ILessonService> _lessonService;
		private Func<IReviewService> _reviewService;

		public DiagnosticsPageViewModel()
		{
			// The afterExecute hook means the environment is persisted only after the picker
			// command finishes, so merely changing SelectedEnvironment elsewhere saves nothing.
			Build(b => b
                .Services(sb => sb
                    .Resolve(out _messageDialogService)
                    .Resolve(out _cacheService)
                    .Resolve(out _diagnosticsService)
                    .Resolve(out _authenticationService)
                    .Resolve(out _statePicker)
                    .Resolve(out _surveyService)
                    .Resolve(out _lessonService)
                    .Resolve(out _reviewService)
                )
                .Properties(pb => pb
                    .Attach(EnableVideoDebug, GetEnableVideoDebug, SetEnableVideoDebug)
                    .Attach(EnableRibbon, GetEnableRibbon, SetEnableRibbon)
                    .Attach(SavedEnvironment)
                )
                .ActiveCommands(ab => ab
                    .Attach(CrashOnBackgroundThread)
                    .Attach(CrashOnUIThread)
                    .Attach(GenerateNonFatalException)
                    .Attach(ClearHttpCache)
                    .Attach(ClearSurvey)
                    .Attach(ClearLessonCache)
                    .Attach(RateThisApp)
                    .Attach(ClearRateThisApp) 
                    .Attach(PickEnvironment, afterExecute: async (ct, option) => await SaveEnvironment(ct))
                )
                .Loaded(OnLoaded)
            );
			Initialize();
		}

		private async Task OnLoaded(CancellationToken ct, bool isFirstLoad)
		{
			// The selection is seeded from the stored environment only once, so later loads of the
			// page do not re-seed SelectedEnvironment from the service.
			if (isFirstLoad)
            {
                SelectedEnvironment.Set.Bind(_diagnosticsService().Environment.Get);
			}
		}



        private async Task SaveEnvironment(CancellationToken ct)
        {
            // Both values are awaited before comparing; if the user re-picks the current
            // environment they are equal, so nothing is written and no logout happens.
            var selectedEnvironment = await SelectedEnvironment.Get.ToTask(ct);
            var originalEnvironment = await _diagnosticsService().Environment.Get.ToTask(ct); ;

            if (selectedEnvironment != originalEnvironment)
            {
                // The write comes first, then the awaited warning, then the logout, so the user
                // sees the warning before being logged out. The Set call is given the
                // SelectedEnvironment.Get feed rather than the value read above.
                await _diagnosticsService().Environment.Set.Execute(ct, SelectedEnvironment.Get);
                await _messageDialogService().ShowMessage(ct, mb => mb.Content("Environment has changed, you will be logged out").Title("Warning").OkCommand());
                await _authenticationService().Logout.Execute(ct);
            }
        }

        /// <summary>
        /// Reads and writes of these two properties go through the Get/Set methods attached in
        /// Build, which delegate to the State objects backed by the diagnostics service.
        /// </summary>
        IDynamicProperty<bool> EnableVideoDebug => GetProperty<bool>();
		IDynamicProperty<bool> EnableRibbon => GetProperty<bool>();

		private async Task<bool> GetEnableVideoDebug(CancellationToken ct) => await EnableVideoDebugState.Get.ToTask(ct);
        /// <summary>
        /// GetState receives the instance, so the service is looked up through the factory when the
        /// state is built, not at field initialisation.
        /// </summary>
        private State<bool> EnableVideoDebugState { get; } = GetState(that => that._diagnosticsService().EnableVideoDebug);
        private async Task SetEnableVideoDebug(bool value, CancellationToken ct) => await EnableVideoDebugState.Set.Execute(ct, value);


		private async Task<bool> GetEnableRibbon(CancellationToken ct) => await EnableRibbonState.Get.ToTask(ct);
        private State<bool> EnableRibbonState { get; } = GetState(that => that._diagnosticsService().EnableRibbon);
        private async Task SetEnableRibbon(bool value, CancellationToken ct) => await EnableRibbonState.Set.Execute(ct, value);




        #region Environment picker
        /// <summary>
        /// Mirrors the stored environment for display. It is separate from SelectedEnvironment,
        /// which holds the picker's pending choice.
        /// </summary>
        private Feed<Client.ConfigurationType> SavedEnvironment { get; } = GetFeed(that => that._diagnosticsService().Environment.Get);

        /// <summary>
        /// Starts as plain local state with no source until OnLoaded binds it to the stored
        /// environment.
        /// </summary>
        private State<Client.ConfigurationType> SelectedEnvironment { get; } = GetState(that => that.State<Client.ConfigurationType>());

        private Intent<Unit> PickEnvironment { get; } = GetIntent(that => that.IntentFromPicker(that.SelectedEnvironment, that._statePicker()));
        #endregion

        /// <summary>
        /// The exception is thrown on a thread-pool thread outside the command's task, so the
        /// command completes normally and the exception goes unhandled at process level.
        /// </summary>
        private Intent<Unit> CrashOnBackgroundThread { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
			ThreadPool.QueueUserWorkItem(_ => 
			{
				throw new Exception("Explicit crash on Background Thread");
			});
        }));

        private Intent<Unit> CrashOnUIThread { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
			// Posting to the Android main looper makes the throw happen later on the UI thread,
			// after the command has returned.
			new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => 
			{
				throw new Exception("Explicit crash on UI Thread");

			});
        }));

        private Intent<Unit> GenerateNonFatalException { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
			// Only shows a message; no exception is raised.
			await that._messageDialogService().ShowMessage(ct, mb => mb.Title("Diagnostics").Content("Non-fatal exception handling not working at this time").OkCommand());
        }));

        private Intent<Unit> ClearHttpCache { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
            // ClearAsync is converted to a task so the cancellation token applies, and the
            // confirmation appears only after clearing completes.
            await that._cacheService().ClearAsync().ToTask(ct);
			await that._messageDialogService().ShowMessage(ct, mb => mb.Title("Diagnostics").Content("HTTP cache cleared").OkCommand());
        }));

        private Intent<Unit> ClearSurvey{ get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
			await that._surveyService().ClearSurveys.Execute(ct);
            await that._messageDialogService().ShowMessage(ct, mb => mb.Title("Diagnostics").Content("Surveys cleared").OkCommand());
        }));

        private Intent<Unit> ClearLessonCache { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
			// Cleared content is not reloaded here; the message tells the user that logging out
			// and in again is required.
			await that._lessonService().ClearLessonCache.Execute(ct);
            await that._messageDialogService().ShowMessage(ct, mb => mb.Title("Offline content cleared.")
                                                                    .Content($"You now need to log out/log in again to reload content. Don't forget to change environment before if required!")
                                                                    .OkCommand());
        }));


        private Intent<Unit> RateThisApp { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
			// The outcome of the review request is not checked and no confirmation is shown.
			await that._reviewService().RequestReview(ct);
        }));



        private Intent<Unit> ClearRateThisApp { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
        {
			// Resets the review service's state, then confirms with a dialog.
			await that._reviewService().Reset(ct);
            await that._messageDialogService().ShowMessage(ct,  mb => mb.Title("Rate This App")
                                                                    .Content($"'Rate This App' conditions cleared.")
                                                                    .OkCommand());
        }));
    }
}
