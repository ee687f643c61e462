/*
 * Exposes four lazily built feeds over an HTTP API: one lesson's details, the lesson summaries,
 * credits and API info. Each feed's query appends a path to the configured base and adds default
 * parameters. Every feed except ApiInfo also sends an Authorization bearer header built from the
 * AuthData access token. The constructor calls Initialize, which reaches InitializeFeeds to pick a
 * scheduler and make this instance the owner of every feed. Dispose runs the base disposal, then
 * disposes the feeds. Interlocked flags let each of these transitions happen at most once.
 */
using System;
using System.Collections.Immutable;
using System.Net.Http;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Web.Query;
using velneNex.Umbrella.Web.Transfer;
using System.Threading;
using Uno.Extensions;
using Uno.Logging;
using velneNex.Umbrella.Patterns.Feeds.Building;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Umbrella.Web.Query;

namespace LearnEnglish.Client
{
	[global::Umbrella.Feeds.GeneratedFeeds]
	public class ContentEndpoint : ApiEndpointBase, IContentEndpoint, IFeedStore, IDisposable
    {
		/// <summary>
		/// Keyed by the auth data and summary together. The path uses the summary's Id, so Id 42
		/// requests content/lessons/42. The parsed LessonData is combined with the summary's
		/// Progression, and the result of WithProgression is cast back to LessonData.
		/// </summary>
		public Feed<(AuthData AuthData, LessonSummaryData Summary), LessonData> Lesson { get; } = GetFeed<(AuthData AuthData, LessonSummaryData Summary), LessonData>(that => that
			.Query((repository, input) => repository.Get().AppendPath($"content/lessons/{input.Summary.Id}").WithDefaultParams().Header("Authorization", $"Bearer {input.AuthData.AccessToken}"))
			.Interpret(async (ct, response, parameter, inner) => new ApiEndpointInterpretedResult<LessonData>((LessonData)(await response
				.ParseContent<LessonData>(ct))
				.WithProgression(parameter.Summary.Progression)))
			);

		/// <summary>
		/// Unlike Lesson, this feed has no Interpret step, so no progression is attached to the
		/// summaries.
		/// </summary>
		public Feed<AuthData, LessonSummaryData[]> Summaries { get; } = GetFeed<AuthData, LessonSummaryData[]>(that => that
			.Query((repository, authData) => repository.Get().AppendPath("content/lessons").WithDefaultParams().Header("Authorization", $"Bearer {authData.AccessToken}"))
			);

		public Feed<AuthData, CreditsData[]> Credits { get; } = GetFeed<AuthData, CreditsData[]>(that => that
			.Query((repository, authData) => repository.Get().AppendPath("content/credits").WithDefaultParams().Header("Authorization", $"Bearer {authData.AccessToken}"))
		);

		/// <summary>
		/// Needs no AuthData and sends no Authorization header.
		/// </summary>
		public Feed<ApiInfoData> ApiInfo { get; } = GetFeed<ApiInfoData>(that => that
		.Query(repository => repository.Get().AppendPath("info").WithDefaultParams())
		);

		/// <summary>
		/// The base receives default for its second argument.
		/// </summary>
		public ContentEndpoint(Feed<ApiEndpointConfiguration> config, global::Umbrella.Web.Query.Interpreters.InterpreterBuilder interpreterBuilder)
			: base(config, default, interpreterBuilder)
		{
			// Property initializers run before the base constructor, so all four feeds already
			// exist when ownership is set here.
			Initialize();
		}

		/// <summary>
		/// Wraps the factory in a LazyState named after the calling member and records the caller's
		/// file and line, which the compiler fills in through the Caller attributes.
		/// </summary>
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.State<T> GetState<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ContentEndpoint, global::velneNex.Umbrella.Patterns.Feeds.State<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName] string name = null, [global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1) => new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyState<ContentEndpoint, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ContentEndpoint, global::velneNex.Umbrella.Patterns.Feeds.State<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.State, factory, filePath, lineNumber));

		#region IFeedStore implementation

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Reactive.Concurrency.IScheduler __feedStoreScheduler;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __feedStoreState;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private readonly long __feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();

		global::System.Reactive.Concurrency.IScheduler global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Scheduler => __feedStoreScheduler;
		long global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Id => __feedStoreId;

		[Uno.ConstructorMethod]
		private void InitializeFeeds(global::System.Reactive.Concurrency.IScheduler scheduler = default)
		{
			// Moves the state from New to Initialized only. If the state was already Initialized
			// (1) or Disposed (2), the else branch just logs and nothing is reinitialized.
			var previousState = global::System.Threading.Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
			if (previousState == __FeedStoreState.New)
			{
				// The constructor passes no scheduler, so Schedulers.Default is used on that path.
				__feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;

				InitializeFeedsOverride();
			}
			else
			{
				var log = this.Log();
				if(log.IsEnabled(global::Microsoft.Extensions.Logging.LogLevel.Information))
				{
					log.Info($"The feed store is in an invalid state ({previousState}). The 'InitializeFeeds' is being ignored.");
				}
			}
		}

		[Uno.DisposeMethod]
		private void DisposeFeeds()
		{
			// The state is set to Disposed unconditionally, but the override runs only on the
			// first call. It still runs if the store was never initialized.
			if (global::System.Threading.Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed) != __FeedStoreState.Disposed)
				DisposeFeedsOverride();
		}

		/// <summary>
		/// The explicit casts throw InvalidCastException if a feed does not implement
		/// ISupportLazyOwnership.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride()
		{
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ContentEndpoint>)Lesson).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ContentEndpoint>)Summaries).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ContentEndpoint>)Credits).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ContentEndpoint>)ApiInfo).SetOwner(this);
		}

		/// <summary>
		/// Because of the 'as' casts, feeds that are not IDisposable are skipped silently.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
			(Lesson as global::System.IDisposable)?.Dispose();
			(Summaries as global::System.IDisposable)?.Dispose();
			(Credits as global::System.IDisposable)?.Dispose();
			(ApiInfo as global::System.IDisposable)?.Dispose();
		}

		/// <summary>
		/// These values are the only states stored in __feedStoreState.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
			public const int New = 0;
			public const int Initialized = 1;
			public const int Disposed = 2;
		}

		#endregion

		#region Disposable implementation

		/// <summary>
		/// These flags are separate from __feedStoreState and guard the outer Initialize and
		/// Dispose calls.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __lifecycleIsInitialized;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __lifecycleIsDisposed;

		private void Initialize(global::System.Reactive.Concurrency.IScheduler scheduler = default)
		{
			// Exchange returns the previous value, so only the first call sees 0 and goes on to
			// initialize the feeds.
			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			InitializeFeeds(scheduler);
		}

		/// <summary>
		/// The base disposal runs on every call. The feeds are disposed only on the first call,
		/// after the base disposal.
		/// </summary>
		protected override void Dispose(bool isDisposing)
		{
			base.Dispose(isDisposing);

			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0)
			DisposeFeeds();
		}

		#endregion
	}
}
