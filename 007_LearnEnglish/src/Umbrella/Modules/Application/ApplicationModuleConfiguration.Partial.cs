/*
 * Supplies the application module's startup phases and its service wiring. Two iterator methods
 * yield named initialisers for platform modules. Each module's configuration is initialised just
 * before its entry is yielded, so that work happens only as the caller enumerates.
 * InitializePartial registers factories in the container: file-backed observable persisters,
 * business services that receive lambdas resolving their dependencies on demand, HTTP status
 * interpreters, and endpoints built from the configuration service. StartPartial resolves
 * navigation, synchronization and update services, links navigation to analytics, and then starts
 * two of those services, so it relies on InitializePartial having registered them.
 */
using LearnEnglish.Business;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Jobs;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Navigation.Presentation;
using velneNex.Umbrella.Patterns.Persistence;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Web.Cache;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Net;
using Umbrella.Analytics.GoogleAnalytics;
using Uno;
using Umbrella.Web.Transfer;
using velneNex.Umbrella.Query.UWP;
using LearnEnglish.Client;
using Umbrella.Notifications.Local;
using Uno.Extensions;
using Uno.Logging;
using Uno.Serialization;
using System.Reactive.Linq;
using Windows.Foundation.Metadata;
using Windows.Storage;
using Uno.UI;
using Umbrella.Environment.ApplicationState;
using Umbrella.Navigation.Presentation;
using Umbrella.Notifications.Toast;
using Umbrella.Patterns.Feeds;
using Umbrella.Web.Query;
using Umbrella.Web.Query.Building;
using Umbrella.Web.Query.Interpreters;
using Umbrella.Web.Query.UWP.Building;
using Umbrella.View.MessageDialog;
using Umbrella.Social.Review;
using System.Reactive.PlatformServices;
using Umbrella.Social.Email;

namespace Umbrella.Modules.Application
{
    public static partial class ApplicationModuleConfiguration
	{
		/// <summary>
		/// Each module's Configuration.Initialize runs only when enumeration reaches that entry,
		/// and the yielded container action runs only when the caller invokes it. Enumerating the
		/// sequence a second time would initialise every configuration again. The caller receives
		/// the modules in the order of the yields.
		/// </summary>
		private static IEnumerable<ValueTuple<string, Action<velneNex.Umbrella.Patterns.IoC.Container>>> GetBeforeInitializeModules()
		{
			Modules.ApplicationLauncher.ApplicationLauncherModuleConfiguration.Initialize();
			yield return ("ApplicationLauncherModule", c => Modules.ApplicationLauncher.ApplicationLauncherModule.Initialize(c));

			Modules.ApplicationOrientation.ApplicationOrientationModuleConfiguration.Initialize();
			yield return ("ApplicationOrientationModule", c => Modules.ApplicationOrientation.ApplicationOrientationModule.Initialize(c));

			Modules.ApplicationState.ApplicationStateModuleConfiguration.Initialize();
			yield return ("ApplicationStateModule", c => Modules.ApplicationState.ApplicationStateModule.Initialize(c));

			Modules.BackButton.BackButtonModuleConfiguration.Initialize();
			yield return ("BackButtonModule", c => Modules.BackButton.BackButtonModule.Initialize(c));

			Modules.Biometry.BiometryModuleConfiguration.Initialize();
			yield return ("BiometryModule", c => Modules.Biometry.BiometryModule.Initialize(c));
			
			Modules.Browser.BrowserModuleConfiguration.Initialize();
			yield return ("BrowserModule", c => Modules.Browser.BrowserModule.Initialize(c));

			Modules.Calendar.CalendarModuleConfiguration.Initialize();
			yield return ("CalendarModule", c => Modules.Calendar.CalendarModule.Initialize(c));

			UmbrellaApp.Modules.DeviceSettings.DeviceSettingsModuleConfiguration.Initialize();
			yield return ("DeviceSettingsModule", c => UmbrellaApp.Modules.DeviceSettings.DeviceSettingsModule.Initialize(c));

			Modules.Diagnostics.DiagnosticsModuleConfiguration.Initialize();
			yield return ("DiagnosticsModule", c => Modules.Diagnostics.DiagnosticsModule.Initialize(c));

			Modules.Email.EmailModuleConfiguration.Initialize();
			yield return ("EmailModule", c => Modules.Email.EmailModule.Initialize(c));
			
			Modules.Environment.EnvironmentModuleConfiguration.Initialize();
			yield return ("EnvironmentModule", c => Modules.Environment.EnvironmentModule.Initialize(c));
			
			UmbrellaApp.Modules.Map.MapModuleConfiguration.Initialize();
			yield return ("MapModule", c => UmbrellaApp.Modules.Map.MapModule.Initialize(c));

			Modules.Network.NetworkModuleConfiguration.Initialize();
			yield return ("NetworkModule", c => Modules.Network.NetworkModule.Initialize(c));

			Modules.PhoneCall.PhoneCallModuleConfiguration.Initialize();
			yield return ("PhoneCallModule", c => Modules.PhoneCall.PhoneCallModule.Initialize(c));

			Modules.Picker.PickerModuleConfiguration.Initialize();
			yield return ("PickerModule", c => Modules.Picker.PickerModule.Initialize(c));

			Modules.ScreenBrightness.ScreenBrightnessModuleConfiguration.Initialize();
			yield return ("ScreenBrightnessModule", c => Modules.ScreenBrightness.ScreenBrightnessModule.Initialize(c));

			Modules.Serialization.SerializationModuleConfiguration.Initialize();
			yield return ("SerializationModule", c => Modules.Serialization.SerializationModule.Initialize(c));

			Modules.Settings.SettingsModuleConfiguration.Initialize();
			yield return ("SettingsModule", c => Modules.Settings.SettingsModule.Initialize(c));
			
			Modules.Sms.SmsModuleConfiguration.Initialize();
			yield return ("SmsModule", c => Modules.Sms.SmsModule.Initialize(c));

			UmbrellaApp.Modules.Storage.StorageModuleConfiguration.Initialize();
			yield return ("StorageModule", c => UmbrellaApp.Modules.Storage.StorageModule.Initialize(c));

			Modules.Activities.ViewActivitiesModuleConfiguration.Initialize();
			yield return ("ViewActivitiesModule", c => Modules.Activities.ViewActivitiesModule.Initialize(c));
		}

		/// <summary>
		/// This is the after phase and uses the same lazy pattern as the before list. The
		/// configuration for each entry, Stetho included, is initialised as enumeration reaches it.
		/// </summary>
		private static IEnumerable<ValueTuple<string, Action<velneNex.Umbrella.Patterns.IoC.Container>>> GetAfterInitializeModules()
		{
			Modules.BackgroundTransfer.BackgroundTransferModuleConfiguration.Initialize();
			yield return ("BackgroundTransferModule", c => Modules.BackgroundTransfer.BackgroundTransferModule.Initialize(c));

			Modules.Cache.CacheModuleConfiguration.Initialize();
			yield return ("CacheModule", c => Modules.Cache.CacheModule.Initialize(c));

			Modules.DiagnosticsConfiguration.DiagnosticsConfigurationModuleConfiguration.Initialize();
			yield return ("DiagnosticsConfigurationModule", c => Modules.DiagnosticsConfiguration.DiagnosticsConfigurationModule.Initialize(c));

			Modules.ViewModel.GlobalPropertiesModuleConfiguration.Initialize();
			yield return ("GlobalPropertiesModule", c => Modules.ViewModel.GlobalPropertiesModule.Initialize(c));

			Modules.Intent.IntentModuleConfiguration.Initialize();
			yield return ("IntentModule", c => Modules.Intent.IntentModule.Initialize(c));

			Modules.IsolatedStorage.IsolatedStorageModuleConfiguration.Initialize();
			yield return ("IsolatedStorageModule", c => Modules.IsolatedStorage.IsolatedStorageModule.Initialize(c));

			Modules.Permissions.PermissionsModuleConfiguration.Initialize();
			yield return ("PermissionsModule", c => Modules.Permissions.PermissionsModule.Initialize(c));

			Modules.Query.QueryModuleConfiguration.Initialize();
			yield return ("QueryModule", c => Modules.Query.QueryModule.Initialize(c));

			Modules.Stetho.StethoModuleConfiguration.Initialize();
			yield return ("StethoModule", c => {
			});
			
			Modules.ViewModel.ViewModelModuleConfiguration.Initialize();
			yield return ("ViewModelModule", c => Modules.ViewModel.ViewModelModule.Initialize(c));
		}

		/// <summary>
		/// Dependencies passed as Func delegates are resolved only when the service invokes them.
		/// That lets AuthenticationService, PersistenceService and LessonService refer to one
		/// another in a loop without any of them resolving the others at construction. Arguments
		/// passed without a lambda are resolved as soon as the factory runs.
		/// </summary>
		private static void InitializePartial(velneNex.Umbrella.Patterns.IoC.Container container) 
		{
			// The registration name must match the string used in the LessonService factory, or
			// that lookup fails. The persister is backed by LessonSummaryData.json through
			// CreateDataPersister, then wrapped as an observable persister on the default
			// scheduler.
			container.Register<IObservableDataPersister<LessonSummaryData[]>>("LessonSummaryDataPersister", c =>
				CreateDataPersister<LessonSummaryData[]>(c, $"LessonSummaryData.json", UnsortedCollectionEqualityComparer<LessonSummaryData[], LessonSummaryData>.Default)
				.ToObservablePersister(velneNex.Umbrella.Concurrency.Schedulers.Default));

			// The same pattern applies to a dictionary of LessonData keyed by string, except that
			// it gets a dictionary comparer instead of the collection comparer.
			container.Register<IObservableDataPersister<ImmutableDictionary<string, LessonData>>>("LessonDataPersister", c =>
				CreateDataPersister<ImmutableDictionary<string, LessonData>>(c, $"LessonData.json", DictionaryEqualityComparer<ImmutableDictionary<string, LessonData>, string, LessonData>.Default)
				.ToObservablePersister(velneNex.Umbrella.Concurrency.Schedulers.Default));

			container.Register<ILessonService>(c =>
			{
				return new LessonService(
					() => c.ResolveNamed<IObservableDataPersister<LessonSummaryData[]>>("LessonSummaryDataPersister"),
					() => c.ResolveNamed<IObservableDataPersister<ImmutableDictionary<string, LessonData>>>("LessonDataPersister"),
					() => c.Resolve<IAuthenticationService>(),
					() => c.Resolve<ISettingsService>(),
					() => c.Resolve<IDownloadService>(),
					() => c.Resolve<IContentEndpoint>(),
					() => c.Resolve<IAssetsEndpoint>(),
					() => c.Resolve<IGoogleAnalyticsService>()
				);
			});

			container.Register<IApiService>(c => new ApiService(() => c.Resolve<IContentEndpoint>()));

			// Unlike the lesson persisters, this one is registered by type only and decorated with
			// PreferencesSettings.Default as its default value before it is made observable.
			container.Register<IObservableDataPersister<PreferencesSettings>>(c =>
				CreateDataPersister<PreferencesSettings>(c, $"PreferencesSettings.json")
				.DecorateWithDefaultValue(PreferencesSettings.Default)
				.ToObservablePersister(velneNex.Umbrella.Concurrency.Schedulers.Default));

			container.Register<IObservableDataPersister<ProgressSettings>>(c =>
				CreateDataPersister<ProgressSettings>(c, $"ProgressSettings.json")
				.DecorateWithDefaultValue(ProgressSettings.Default)
				.ToObservablePersister(velneNex.Umbrella.Concurrency.Schedulers.Default));

			// The current user is stored as a plain string, with string.Empty as its default. It
			// is the only IObservableDataPersister<string> registered in this method, so
			// PersistenceService gets it by type alone.
			container.Register<IObservableDataPersister<string>>(c =>
				CreateDataPersister<string>(c, $"CurrentUser.json")
				.DecorateWithDefaultValue(string.Empty)
				.ToObservablePersister(velneNex.Umbrella.Concurrency.Schedulers.Default));

			// The default is a null cast to AuthData so that the decorator's generic argument is
			// AuthData.
			container.Register<IObservableDataPersister<AuthData>>(c =>
				CreateDataPersister<AuthData>(c, $"AuthData.json")
				.DecorateWithDefaultValue((AuthData)null)
				.ToObservablePersister(velneNex.Umbrella.Concurrency.Schedulers.Default));

			// The three persisters are resolved immediately when this factory runs, unlike the
			// service lambdas. That means they are created together with PersistenceService.
			container.Register<IPersistenceService>(c =>
			{
				return new PersistenceService(
					() => c.Resolve<IGoogleAnalyticsService>(),
					() => c.Resolve<ILessonService>(),
					() => c.Resolve<ICacheService>(),
					c.Resolve<IObservableDataPersister<PreferencesSettings>>(),
					c.Resolve<IObservableDataPersister<ProgressSettings>>(),
					c.Resolve<IObservableDataPersister<string>>()
				);
			});

			container.Register<ISynchronizationService>(c =>
			{
				return new SynchronizationService(
					() => c.Resolve<IPersistenceService>(),
					() => c.Resolve<IAuthenticationService>(),
					() => c.Resolve<IUserEndpoint>()
				);
			});

			container.Register<IProgressService>(c =>
			{
				return new ProgressService(
					() => c.Resolve<IPersistenceService>(),
					() => c.Resolve<ILessonService>(),
					() => c.Resolve<IReviewService>()
				);
			});

			container.Register<ISettingsService>(c =>
			{
				return new SettingsService(
					() => c.Resolve<IPersistenceService>()
				);
			});

			container.Register<IBookmarkService>(c =>
			{
				return new BookmarkService(
					() => c.Resolve<IPersistenceService>(),
					() => c.Resolve<IGoogleAnalyticsService>()
				);
			});

			container.Register<ISurveyService>(c =>
			{
				return new SurveyService(
					() => c.Resolve<IPersistenceService>()
				);
			});

			container.Register<IReportService>(c =>
			{
				return new ReportService(
					() => c.Resolve<IEmailService>(),
					() => c.Resolve<Umbrella.Environment.Environment.IEnvironmentService>(),
					() => c.Resolve<IApiService>()
				);
			});

			// The final argument is resolved eagerly, unlike every argument before it. It is the
			// named Unauthorized interpreter's matching responses, reduced to Unit signals.
			container.Register<IAuthenticationService>(c =>
			{
				return new AuthenticationService(
					() => c.Resolve<IPersistenceService>(),
					() => c.Resolve<IUserEndpoint>(),
					() => c.Resolve<ILocalNotificationsService>(),
					() => c.Resolve<IResourcesService>(),
					() => c.Resolve<Umbrella.Environment.Environment.IEnvironmentService>(),
					() => c.Resolve<IMessageDialogService>(),
					() => c.Resolve<IGoogleAnalyticsService>(),
					() => c.Resolve<IReviewService>(),
					() => c.Resolve<ICacheService>(),
					() => c.Resolve<IApplicationStateService>(),
					() => c.Resolve<IDiagnosticsService>(),
					() => c.Resolve<IObservableDataPersister<AuthData>>(),
					// Notify unauthorized
					c.ResolveNamed<HttpStatusExtractorInterpreter>("UnauthorizedInterpreter")
						.ObserveMatchingResponses()
						// We don't care about arguments.
						.SelectUnit()
				);
			});

			container.Register<IDownloadService>(c =>
			{
				return new DownloadService
				(
					() => c.Resolve<IDownloadManager<AssetData>>(),
					() => c.Resolve<IGoogleAnalyticsService>(),
					() => c.Resolve<Umbrella.Environment.Permissions.IPermissionsService>(),
					() => c.Resolve<IMessageDialogService>(),
					() => c.Resolve<IResourcesService>()
				);
			});

			// Registers the download manager that DownloadService resolves lazily above, along
			// with its named persisters and download handler.
			RegisterVideoDownloadManager(container);

			// Context is passed as a method group converted to a delegate, so it is resolved each
			// time LocalNotificationsService invokes it.
			container.Register<ILocalNotificationsService>(c => new LocalNotificationsService(c.Resolve<Android.Content.Context>));

			// Screen names are rewritten before logging. "LessonPageViewModel" first loses
			// "ViewModel" to become "LessonPage", then "Page" becomes " Page", giving "Lesson
			// Page". A null name stays null because of the ?. operator.
			container.Register<IGoogleAnalyticsService>(c => new GoogleAnalyticsService(velneNex.Umbrella.Concurrency.Schedulers.Default, "UA-XXXXXXXXX-X", true, false, screenName => screenName?.Replace("ViewModel", "").Replace("Page", " Page")));

			RegisterReviewService(container);

			// Connect navigation.
			Umbrella.Modules.ViewModel.ViewModelModuleConfiguration.NavigationController = () => container.Resolve<INavigationController>();

			// Diagnostics settings are persisted to Diag.json and fall back to
			// DiagnosticsSettings.Default. DiagnosticsService receives this persister directly,
			// and ConfigurationService later reaches its Environment through DiagnosticsService.
			container.Register<IObservableDataPersister<DiagnosticsSettings>>(c => CreateDataPersister<DiagnosticsSettings>(c, "Diag.json")
				.DecorateWithDefaultValue(DiagnosticsSettings.Default)
				.ToObservablePersister(velneNex.Umbrella.Concurrency.Schedulers.Default));

			container.Register<IDiagnosticsService>(c =>
			{
				return new DiagnosticsService
				(
					c.Resolve<IObservableDataPersister<DiagnosticsSettings>>()
				);
			});

			container.Register<ILocationService>(c =>
			{
				return new LocationService
				(
					() => c.Resolve<ILocationEndpoint>(),
					() => c.Resolve<IDiagnosticsService>()
				);
			});

			// These are two interpreters of the same type. The unnamed one matches 412
			// Precondition Failed and is used by UpdateService and the pipeline. The named one
			// matches 401 Unauthorized and feeds AuthenticationService and the pipeline.
			container.Register<HttpStatusExtractorInterpreter>(c => new HttpStatusExtractorInterpreter(HttpStatusCode.PreconditionFailed));
			container.Register("UnauthorizedInterpreter", c => new HttpStatusExtractorInterpreter(HttpStatusCode.Unauthorized));

			// Starting from the default pipeline, three interpreters are inserted, each before
			// HttpErrorInterpreter, one call after another. This puts the status checks and the
			// contentless-error handling ahead of the generic HTTP error interpreter.
			container.Register<InterpreterBuilder>(c =>
				InterpreterBuilder.DefaultPipeline
					// Look for not authorized and raise event
					.InsertInterpreterBefore<velneNex.Umbrella.Web.Query.Interpreters.HttpErrorInterpreter>(c.ResolveNamed<HttpStatusExtractorInterpreter>("UnauthorizedInterpreter"))
					// Look for min version update
					.InsertInterpreterBefore<velneNex.Umbrella.Web.Query.Interpreters.HttpErrorInterpreter>(c.Resolve<HttpStatusExtractorInterpreter>())
					// Response error without content
					.InsertInterpreterBefore<velneNex.Umbrella.Web.Query.Interpreters.HttpErrorInterpreter>(new HttpErrorResponseInterpreter())
			);


			// inject checker implem; the setting LEARNENGLISH_SERVER (README), when set, points its request at that server
			container.Register<Umbrella.Environment.Network.INetworkService>(c => new Umbrella.Environment.Network.NetworkService(false, null, global::System.Environment.GetEnvironmentVariable("LEARNENGLISH_SERVER") ?? "https://www.baidu.com"));

			// Both lookups are deferred, so the diagnostics environment accessor and the network
			// service are resolved only when ConfigurationService invokes them.
			container.Register<IConfigurationService>(c =>
				new ConfigurationService(
					() => c.Resolve<IDiagnosticsService>().Environment.Get,
					() => c.Resolve<Umbrella.Environment.Network.INetworkService>()
				));

			// The 412 signal stream is built when this factory runs, from the unnamed interpreter.
			// The navigation controller is resolved lazily.
			container.Register<IUpdateService>(c =>
				new UpdateService(
					() => c.Resolve<INavigationController>(),
					c.Resolve<HttpStatusExtractorInterpreter>().ObserveMatchingResponses().SelectUnit()
				));


			// Each endpoint reads the configuration service's Configuration when it is
			// constructed, so resolving any endpoint also resolves IConfigurationService.
			// AssetsEndpoint receives the container itself instead of the InterpreterBuilder
			// pipeline.
			container.Register<IContentEndpoint>(c => new ContentEndpoint(c.Resolve<IConfigurationService>().Configuration, c.Resolve<InterpreterBuilder>()));

			container.Register<IAssetsEndpoint>(c => new AssetsEndpoint(c.Resolve<IConfigurationService>().Configuration, c));
			
			container.Register<IUserEndpoint>(c => new UserEndpoint(c.Resolve<IConfigurationService>().Configuration, () => c.Resolve<ISerializer>(), c.Resolve<InterpreterBuilder>()));

			container.Register<ILocationEndpoint>(c => new LocationEndpoint(c.Resolve<IConfigurationService>().Configuration, c.Resolve<InterpreterBuilder>()));

			// This has a global effect: it replaces a static default used by every
			// ApiEndpointFeedBuilderBase, not just the endpoints registered above.
			SetupHttpClient();
		}
		
		/// <summary>
		/// Resolves the analytics service once, so the navigation subscription's closure always
		/// logs to that same instance.
		/// </summary>
		private static void StartPartial(velneNex.Umbrella.Patterns.IoC.Container container)
		{
			var analyticsService = container.Resolve<IGoogleAnalyticsService>();
			
			// Each navigation notification becomes the name of the last view model in its history,
			// or null when the history is empty. DistinctUntilChanged then drops repeats, so
			// staying on one view model logs a single navigation. Errors reach the subscriber's
			// error handler and are logged there, which ends the subscription.
			container.Resolve<INavigationController>().ObserveNavigation().Select(notif => notif.History.LastOrDefault()?.TargetViewModel.Name)
				.DistinctUntilChanged()
				.Do(vmName =>
				{
					analyticsService.LogNavigation(vmName);

					// Returning to MainPageViewModel clears global dimensions 2, 5 and 8, so later
					// hits are sent without them.
					if ("MainPageViewModel".Equals(vmName))
					{
						analyticsService.RemoveGlobalDimension(2);
						analyticsService.RemoveGlobalDimension(5);
						analyticsService.RemoveGlobalDimension(8);
					}
				})
				.Subscribe(
				_ => { },
				e => e.Log().ErrorIfEnabled(() => "Error in analytics navigation subscription.", e)
			);

			// Both services are started only after the analytics subscription is in place.
			container.Resolve<ISynchronizationService>().Start();

			container.Resolve<IUpdateService>().Start();
		}
	}
}
