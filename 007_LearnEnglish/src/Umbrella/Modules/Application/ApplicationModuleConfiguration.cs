/*
 * Holds the helpers behind the partial configuration: creating file-backed persisters, registering
 * the asset download manager and the review service, logging errors, and the entry point.
 * Initialize stores both phase iterators on ApplicationModule and hands it delegates to
 * InitializePartial and StartPartial. Module configuration and service registration therefore wait
 * until ApplicationModule enumerates or invokes them.
 */
using LearnEnglish.Business;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Environment.ApplicationState;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Navigation.Presentation;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Persistence;
using velneNex.Umbrella.Query;
using velneNex.Umbrella.Query.UWP;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Web.Cache;
using velneNex.Umbrella.Web.Query;
using velneNex.Umbrella.Web.Query.Building;
using velneNex.Umbrella.Web.Query.Interpreters;
using velneNex.Umbrella.Web.Query.UWP.Building;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Analytics.GoogleAnalytics;
using Uno;
using Uno.UI;
using Uno.UI.Services;
using Umbrella.Web.Transfer;
using System.Net.Http;
using Android.Content;
using Android.App;
using Umbrella.Notifications.Local;
using LearnEnglish.Client;
using System.Linq;
using System.Collections.Immutable;
using Umbrella.Activities.Presentation;
using Umbrella.AsyncMessaging.Commands;
using Umbrella.Activities;
using Uno.Serialization;
using velneNex.Umbrella.Jobs;
using System.ComponentModel;
using Umbrella.Environment.Network;
using Umbrella.View.MessageDialog;
using Umbrella.Social.Review;
using Umbrella.Web.Query;
using Umbrella.Web.Query.Interpreters;
using Microsoft.Extensions.Logging.Abstractions;
using Uno.Extensions;
using Uno.Logging;
using Umbrella.Environment.Permissions;
using Umbrella.Notifications.Toast;
using System.Reactive.PlatformServices;
using Microsoft.Extensions.Logging.Filter;
using Umbrella.Modules;
using Umbrella.Social.Email;

namespace Umbrella.Modules.Application
{
    public static partial class ApplicationModuleConfiguration
	{
		/// <summary>
		/// Each query then executes through QueryExecution, with HttpHelper.GetHttpMessageHandler
		/// passed as a method group rather than called here.
		/// </summary>
		private static void SetupHttpClient()
		{
			ApiEndpointFeedBuilderBase.DefaultQueryFactory = query => new QueryExecution(query, HttpHelper.GetHttpMessageHandler);
		}

		private static void RegisterVideoDownloadManager(velneNex.Umbrella.Patterns.IoC.Container container)
		{
			// Both download persisters are plain IDataPersister2, not observable ones, and are
			// registered by name. Each defaults to an empty immutable list. They are resolved by
			// these same names in the DownloadManager factory.
			container.Register("AssetsDownloadDataPersister",
				c => CreateDataPersister<IImmutableList<DownloadData<AssetData>>>(c, "AssetsDownload.json").DecorateWithDefaultValue(ImmutableList<DownloadData<AssetData>>.Empty));

			container.Register("AssetsTransferDataPersister",
				c => CreateDataPersister<IImmutableList<TransferData<AssetData>>>(c, "AssetsTransfer.json").DecorateWithDefaultValue(ImmutableList<TransferData<AssetData>>.Empty));

			// Download work runs on the thread pool through a scheduler wrapped by AsSafe, with
			// HandleError as the callback for errors.
			container.Register<IDownloadHandler<AssetData>>(c =>
			{
				var workScheduler = ThreadPoolScheduler.Instance;
				var safeWorkScheduler = workScheduler.AsSafe(HandleError);
				return new VideoDownloadHandler(safeWorkScheduler);
			});

			// Register background transfer service for downloads
			container.Register<IDownloadManager<AssetData>>(c =>
			{
				// The arguments are, in order: the download-record persister, a factory that
				// builds a BackgroundTransferService around a given handler, the handler, an async
				// delegate for the download directory, and two schedulers. The directory path is
				// computed anew each time that delegate runs.
				return new DownloadManager<AssetData>(
					c.ResolveNamed<IDataPersister2<IImmutableList<DownloadData<AssetData>>>>("AssetsDownloadDataPersister"),
					handler => new BackgroundTransferService<AssetData>(
						handler,
						c.ResolveNamed<IDataPersister2<IImmutableList<TransferData<AssetData>>>>("AssetsTransferDataPersister"),
						c.ResolveNamed<IScheduler>("GenericBackgroundProcessing"),
						"AssetsBackgroundTransferService",
						(ct, request) => request.HideDownloadNotification(ct, c.Resolve<IPermissionsService>())),
					c.Resolve<IDownloadHandler<AssetData>>(),
					async ct => new DirectoryInfo(FileHelper.GetVideoDownloadsPath()),
					c.ResolveNamed<IScheduler>("GenericBackgroundProcessing"),
					velneNex.Umbrella.Concurrency.Schedulers.Default
				);
			});
		}


		/// <summary>
		/// Public so it can serve as an error callback. A null exception is ignored instead of
		/// logged.
		/// </summary>
		public static void HandleError(Exception e)
		{
			if (e != null)
			{
				e.Log().ErrorIfEnabled(() => "Unhandled exception", e);
			}
		}

		/// <summary>
		/// Every persister built here stores a file named by persisterKey in the NotBackedUp folder
		/// and serialises with the container's IObjectSerializer. A null comparer is passed through
		/// unchanged.
		/// </summary>
		private static IDataPersister2<T> CreateDataPersister<T>(velneNex.Umbrella.Patterns.IoC.Container container, string persisterKey, IEqualityComparer<T> comparer = null)
		{
			return DataPersister.CreateFromFile<T>(FolderType.NotBackedUp, persisterKey, container.Resolve<IObjectSerializer>(), comparer: comparer);
		}

		private static void RegisterReviewService(velneNex.Umbrella.Patterns.IoC.Container container)
		{
			// The prompt texts are looked up once, when this factory runs. The conditions use
			// thresholds of 10 days since the last deferral, 10 days since first launch, 10
			// launches and 60 completed actions, together with never rejected and never accepted.
			container.Register<IReviewService>(c =>
			{
				var resources = c.Resolve<IResourcesService>();
				return new ReviewService(
					c.ResolveNamed<IScheduler>("DispatcherNormal"),
					c.ResolveNamed<IScheduler>("GenericBackgroundProcessing"),
					async ct => await GetData(ct, container),
					async (ct, data) => await SaveData(ct, data, container),
					new ReviewRequestInfo()
					{
						Title = resources.Get("Review_Title"),
						Content = resources.Get("Review_Content"),
						Accept = resources.Get("Review_Accept"),
						Defer = resources.Get("Review_Defer"),
						Reject = resources.Get("Review_Reject"),
					},
					new Condition[]
					{
						ReviewServiceHelpers.ReviewRequestNeverRejected(),
						ReviewServiceHelpers.ReviewRequestNeverAccepted(),
						ReviewServiceHelpers.ReviewRequestLastDeferredAtLeast(TimeSpan.FromDays(10)),
						ReviewServiceHelpers.ApplicationFirstLaunchedAtLeast(TimeSpan.FromDays(10)),
						ReviewServiceHelpers.ApplicationLaunchedAtLeast(10),
						ReviewServiceHelpers.ActionCompletedAtLeast(60)
					});
			});
		}

		/// <summary>
		/// Reads the ReviewServiceData key from the string settings, using a new ReviewServiceData
		/// as the default value. It takes the first value emitted and passes ct to ToTask for
		/// cancellation.
		/// </summary>
		private static async Task<ReviewServiceData> GetData(CancellationToken ct, velneNex.Umbrella.Patterns.IoC.Container container)
		{
			var settings = container.Resolve<ISettingsService<string>>();

			var value = await settings.GetValue("ReviewServiceData", () => new ReviewServiceData())
				.FirstAsync()
				.ToTask(ct);

			return value;
		}

		/// <summary>
		/// Writes under the same key that GetData reads, and completes when SetValue first emits.
		/// </summary>
		private static async Task SaveData(CancellationToken ct, ReviewServiceData data, velneNex.Umbrella.Patterns.IoC.Container container)
		{
			var settings = container.Resolve<ISettingsService<string>>();

			var value = await settings.SetValue("ReviewServiceData", data)
				.FirstAsync()
				.ToTask(ct);
		}

		/// <summary>
		/// Assigns the iterators without enumerating them, so no module configuration runs here.
		/// </summary>
		private static void InitializePhases()
		{
			ApplicationModule.Before = GetBeforeInitializeModules();
			ApplicationModule.After = GetAfterInitializeModules();
		}

		/// <summary>
		/// Only sets static lists and delegates on ApplicationModule; the real work happens when it
		/// uses them.
		/// </summary>
		public static void Initialize()
		{
			InitializePhases();

			ApplicationModule.InitializePartial = container => InitializePartial(container);
			ApplicationModule.StartPartial = container => StartPartial(container);
		}
	}
}
