using System;
using System.Reactive;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Logging;

namespace LearnEnglish.Business
{
	[global::Umbrella.Feeds.GeneratedFeedsAttribute]
	public class ReportService : global::LearnEnglish.Business.IReportService, global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore, global::System.IDisposable
	{
		#pragma warning disable
		private readonly global::System.Func<global::Umbrella.Social.Email.IEmailService> _emailService;

		private readonly global::System.Func<global::Umbrella.Environment.Environment.IEnvironmentService> _environmentService;

		private readonly global::System.Func<global::LearnEnglish.Business.IApiService> _apiService;

		public ReportService (global::System.Func<global::Umbrella.Social.Email.IEmailService> emailService, global::System.Func<global::Umbrella.Environment.Environment.IEnvironmentService> environmentService, global::System.Func<global::LearnEnglish.Business.IApiService> apiService)
		{
			this._emailService = emailService;
			this._environmentService = environmentService;
			this._apiService = apiService;
			Initialize ();
		}

		public global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Reactive.Unit> SendNetworkReport { get; } = GetIntent<global::System.Reactive.Unit>(that => that.IntentFromAsync<global::System.Reactive.Unit>(new global::Uno.FuncAsync<global::System.Reactive.Unit>(async (ct) =>
			{
                var connectivityManager = global::Android.App.Application.Context.GetSystemService (global::Android.Content.Context.ConnectivityService) as global::Android.Net.ConnectivityManager;
            	var tester = new HostTester ("api.learning-platform.example", connectivityManager, that._environmentService (), that._apiService ());

				var report = await tester.ExecuteTests (ct);

				var emailer = that._emailService ();
				await emailer.Send (ct, "Learn English - Network Error Report", report, new [] { "support@learning-platform.example" });

				return Unit.Default;
			}), "C:\\__w\\468\\s\\LearnEnglish.Shared\\Business\\(Impl)\\ReportService.cs", 35), "SendNetworkReport", "C:\\__w\\468\\s\\LearnEnglish.Shared\\Business\\(Impl)\\ReportService.cs", 34);

		public global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Exception, global::System.Reactive.Unit> SendReport { get; } = GetIntent<global::System.Exception, global::System.Reactive.Unit>(that => that.IntentFromAsync<global::System.Exception, global::System.Reactive.Unit>(new global::Uno.FuncAsync<global::System.Exception, global::System.Reactive.Unit>(async (ct, ex) =>
			{
				var emailer = that._emailService ();
				await emailer.Send (ct, "Learn English - Error Report", await that.GetMessageBody (ct, ex), new [] { "support@learning-platform.example" });

				return Unit.Default;
			}), "C:\\__w\\468\\s\\LearnEnglish.Shared\\Business\\(Impl)\\ReportService.cs", 54), "SendReport", "C:\\__w\\468\\s\\LearnEnglish.Shared\\Business\\(Impl)\\ReportService.cs", 53);

		public global::velneNex.Umbrella.Patterns.Feeds.Feed<bool> CanSendReport { get; } = GetFeed<bool>(that => that.FeedFromObservable<bool>(() => that._emailService ().GetAndObserveCanSend (), "C:\\__w\\468\\s\\LearnEnglish.Shared\\Business\\(Impl)\\ReportService.cs", 67), "CanSendReport", "C:\\__w\\468\\s\\LearnEnglish.Shared\\Business\\(Impl)\\ReportService.cs", 66);

		private async global::System.Threading.Tasks.Task<string> GetMessageBody (global::System.Threading.CancellationToken ct, global::System.Exception ex)
		{
			var info = await _apiService ().ApiInfo.ToTask (ct);

            var platform = "Android";
            var error = (ex as global::LearnEnglish.Client.LearnEnglishServerErrorException)?.Error;

			return "LearnEnglish Error Report"
				+ Environment.NewLine
				+ Environment.NewLine

				+ $"Date (UTC): {DateTimeOffset.UtcNow}"
				+ Environment.NewLine
				+ Environment.NewLine

				+ "Device Model: " + _environmentService ().DeviceName + Environment.NewLine
				+ "Device Type: " + _environmentService ().DeviceType + Environment.NewLine
				+ "Device Platform: " + platform + Environment.NewLine
				+ "Device OS Version: " + _environmentService ().OSVersionNumber + Environment.NewLine
				+ Environment.NewLine

				+ $"App Version: {_environmentService ().AppVersion} ({_environmentService ().AppBuildNumber}) {Environment.NewLine}"
				+ "App Information Version: " + _environmentService ().AppInformationalVersion + " " + Environment.NewLine
				+ Environment.NewLine

				+ $"Network Type: {_environmentService ().GetNetworkType ()}" + Environment.NewLine
				+ "Carrier: " + _environmentService ().GetCarrier () + Environment.NewLine
				+ Environment.NewLine

				+ "API Name: " + info.Name + " " + Environment.NewLine
				+ "API Environment: " + info.Environment + " " + Environment.NewLine
				+ "API Version: " + info.Version + " " + Environment.NewLine
				+ Environment.NewLine

				+ "Exception Message: " + ex.Message + " " + Environment.NewLine
                + Environment.NewLine

                + "API OAuth Exception Error: " + error?.Error + " " + Environment.NewLine
                + "API OAuth Exception Description: " + error?.Description + " " + Environment.NewLine
                + "API Server Exception Code: " + error?.Code + " " + Environment.NewLine
                + "API Server Exception Message: " + error?.Message + " " + Environment.NewLine
				+ Environment.NewLine

				+ "Exception Stacktrace: " + ex.StackTrace + " " + Environment.NewLine
                + Environment.NewLine

				+ "Exception InnerException: " + ex.InnerException;
		}

		private ReportService ()
		{
			Initialize ();
		}
		// ----------------------------------------------------------------------
		// Feeds Factories
		// ----------------------------------------------------------------------
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.Feed<T> GetFeed<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.Feed<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberNameAttribute] string name = null, [global::System.Runtime.CompilerServices.CallerFilePathAttribute] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumberAttribute] int lineNumber = -1)
		{
			return new LazyFeed<global::LearnEnglish.Business.ReportService, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.Feed<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Feed_Undetermined, factory, filePath, lineNumber));
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut> GetFeed<TIn, TOut>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberNameAttribute] string name = null, [global::System.Runtime.CompilerServices.CallerFilePathAttribute] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumberAttribute] int lineNumber = -1)
		{
			return new LazyFeed<global::LearnEnglish.Business.ReportService, TIn, TOut>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Feed_Curried, factory, filePath, lineNumber));
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T> GetCollectionFeed<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberNameAttribute] string name = null, [global::System.Runtime.CompilerServices.CallerFilePathAttribute] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumberAttribute] int lineNumber = -1) where T : class, global::Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<global::LearnEnglish.Business.ReportService, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Collection_Undetermined, factory, filePath, lineNumber));
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberNameAttribute] string name = null, [global::System.Runtime.CompilerServices.CallerFilePathAttribute] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumberAttribute] int lineNumber = -1) where TOutItem : class, global::Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<global::LearnEnglish.Business.ReportService, TIn, TOutItem>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Collection_Curried, factory, filePath, lineNumber));
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult> GetIntent<TResult>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberNameAttribute] string name = null, [global::System.Runtime.CompilerServices.CallerFilePathAttribute] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumberAttribute] int lineNumber = -1)
		{
			return new LazyIntent<global::LearnEnglish.Business.ReportService, TResult>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Intent, factory, filePath, lineNumber));
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult> GetIntent<TParam, TResult>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberNameAttribute] string name = null, [global::System.Runtime.CompilerServices.CallerFilePathAttribute] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumberAttribute] int lineNumber = -1)
		{
			return new LazyIntent<global::LearnEnglish.Business.ReportService, TParam, TResult>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Intent_Curried, factory, filePath, lineNumber));
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.State<T> GetState<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.State<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberNameAttribute] string name = null, [global::System.Runtime.CompilerServices.CallerFilePathAttribute] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumberAttribute] int lineNumber = -1)
		{
			return new LazyState<global::LearnEnglish.Business.ReportService, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Business.ReportService, global::velneNex.Umbrella.Patterns.Feeds.State<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.State, factory, filePath, lineNumber));
		}
		// ----------------------------------------------------------------------
		// Feed: GetMessageBody => global::velneNex.Umbrella.Patterns.Feeds.Feed<global::System.Exception, string>
		// ----------------------------------------------------------------------
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::velneNex.Umbrella.Patterns.Feeds.Feed<global::System.Exception, string> __feedStore_GetMessageBody_feed;
		private global::velneNex.Umbrella.Patterns.Feeds.Feed<global::System.Exception, string> GetMessageBodyAsFeed()
		{
			if (__feedStore_GetMessageBody_feed is null)
			{
				if (FeedPropertyInfo.FindCurrent() is null)
				{
					throw new global::System.InvalidOperationException(@"You cannot use the method GetMessageBodyAsFeed() directly from your application code. You have to declare a feed property that wraps it, for instance: 
private Feed<global::System.Exception, string> GetMessageBody { get; } = GetFeed(that => that.GetMessageBodyAsFeed());");
				}
				global::System.Threading.Interlocked.Exchange(ref __feedStore_GetMessageBody_feed, this.FeedFromAsync<global::System.Exception, string>(new global::Uno.FuncAsync<global::System.Exception, string>( GetMessageBody ), "C:\\__w\\468\\s\\LearnEnglish.Android\\obj\\Release\\90\\g\\FeedsGenerator\\Business\\ReportService.g.cs", 230));
			}
			return __feedStore_GetMessageBody_feed;
		}
		// ----------------------------------------------------------------------
		// Intent: GetMessageBody => global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Exception, string>
		// ----------------------------------------------------------------------
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Exception, string> __feedStore_GetMessageBody_intent;
		private global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Exception, string> GetMessageBodyAsIntent()
		{
			if ((object)__feedStore_GetMessageBody_intent is null)
			{
				if (FeedPropertyInfo.FindCurrent() is null)
				{
					throw new global::System.InvalidOperationException(@"You cannot use the method GetMessageBodyAsIntent() directly from your application code. You have to declare an intent property that wraps it, for instance: 
private Intent<global::System.Exception, string> GetMessageBody { get; } = GetIntent(that => that.GetMessageBodyAsIntent());");
				}
				global::System.Threading.Interlocked.Exchange(ref __feedStore_GetMessageBody_intent, this.IntentFromAsync<global::System.Exception, string>(new global::Uno.FuncAsync<global::System.Exception, string>( GetMessageBody ), "C:\\__w\\468\\s\\LearnEnglish.Android\\obj\\Release\\90\\g\\FeedsGenerator\\Business\\ReportService.g.cs", 255));
			}
			return __feedStore_GetMessageBody_intent;
		}
		// ----------------------------------------------------------------------
		// Interface: global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore
		// ----------------------------------------------------------------------
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private readonly long __feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();

		long global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Id { get => __feedStoreId; }

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
            public const int New = 0;
			public const int Initialized = 1;
			public const int Disposed = 2;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Reactive.Concurrency.IScheduler __feedStoreScheduler;

		global::System.Reactive.Concurrency.IScheduler global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Scheduler { get => __feedStoreScheduler; }

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __feedStoreState;

		[global::Uno.ConstructorMethodAttribute]
		private void InitializeFeeds(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			var currentState = global::System.Threading.Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
			if (currentState == __FeedStoreState.New)
			{
				__feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;
				InitializeFeedsOverride();
				return;
			}
			var log = global::Uno.Extensions.LogExtensionPoint.Log(this);
			if (log.IsEnabled(global::Microsoft.Extensions.Logging.LogLevel.Information))
			{
				log.Info($"The feed store is in an invalid state ({currentState}). The 'InitializeFeeds' is being ignored.");
			}
		}

		[global::Uno.DisposeMethodAttribute]
		private void DisposeFeeds()
		{
			var currentState = global::System.Threading.Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed);
			if (currentState != __FeedStoreState.Disposed)
			{
				DisposeFeedsOverride();
			}
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride()
		{
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<global::LearnEnglish.Business.ReportService>)SendNetworkReport).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<global::LearnEnglish.Business.ReportService>)SendReport).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<global::LearnEnglish.Business.ReportService>)CanSendReport).SetOwner(this);
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
			((global::System.IDisposable)SendNetworkReport)?.Dispose();
			((global::System.IDisposable)SendReport)?.Dispose();
			((global::System.IDisposable)CanSendReport)?.Dispose();
		}
		// ----------------------------------------------------------------------
		// Initializable
		// ----------------------------------------------------------------------
		private void Initialize(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			{
				InitializeFeeds(scheduler);
			}
		}

		// ----------------------------------------------------------------------
		// Disposable
		// ----------------------------------------------------------------------
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __lifecycleIsInitialized;

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __lifecycleIsDisposed;

		protected virtual void Dispose(bool isDisposing)
		{
			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0)
			{
				if (isDisposing)
				{
					DisposeFeeds();
				}
			}
		}

		public void Dispose()
		{
			Dispose(isDisposing: true);
			global::System.GC.SuppressFinalize(this);
		}

		~ReportService()
		{
			Dispose(isDisposing: false);
		}
		#pragma warning restore
	}
}
