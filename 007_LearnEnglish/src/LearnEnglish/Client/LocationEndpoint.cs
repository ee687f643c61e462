/*
 * Exposes a Country feed backed by a web API endpoint and manages that feed's lifetime. The
 * constructor rewrites every configuration from the config feed to a fixed root address, then
 * calls Initialize. Initialize records a scheduler and makes this instance the owner of Country.
 * Disposal runs the base cleanup, then disposes Country. Interlocked flags and a three-value state
 * field let initialization and feed disposal each run at most once, even under concurrent calls.
 */
using System;
using System.Threading;
using velneNex.Umbrella.Web.Query;
using static Umbrella.Feeds.Feed;
using System.Collections.Immutable;
using Uno.Extensions;
using Uno.Logging;
namespace LearnEnglish.Client
{
	[Umbrella.Feeds.GeneratedFeedsAttribute]
	public class LocationEndpoint : velneNex.Umbrella.Web.Query.ApiEndpointBase, LearnEnglish.Client.ILocationEndpoint, global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore, global::System.IDisposable
	{
		#region Feed Store Implementation
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private readonly long __feedStoreId = Umbrella.Feeds.Building.FeedStoreId.Next();
		/// <summary>
		/// Values for __feedStoreState. The state moves from New to Initialized only once, and
		/// moves to Disposed from any state.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
			public const int New = 0;
			public const int Initialized = 1;
			public const int Disposed = 2;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Reactive.Concurrency.IScheduler __feedStoreScheduler;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __feedStoreState;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __lifecycleIsInitialized;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __lifecycleIsDisposed;

		long global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Id => __feedStoreId;
		/// <summary>
		/// Returns null until InitializeFeeds has run, because the field is assigned only there.
		/// </summary>
		global::System.Reactive.Concurrency.IScheduler global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Scheduler => __feedStoreScheduler;

		[Uno.ConstructorMethodAttribute]
		private void InitializeFeeds(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			// Atomically moves New to Initialized, and the returned previous value shows whether
			// this call did it. Example: if DisposeFeeds ran first, the state is 2,
			// CompareExchange leaves it at 2, and the else branch logs instead of initializing.
			var previousState = global::System.Threading.Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);

			if (previousState == __FeedStoreState.New)
			{
				// The constructor passes no scheduler, so in that case the default scheduler is
				// used.
				__feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;

				InitializeFeedsOverride();
			}
			else
			{
				var log = this.Log();
				if (log.IsEnabled(global::Microsoft.Extensions.Logging.LogLevel.Information))
				{
					log.Info($"The feed store is in an invalid state ({previousState}). The 'InitializeFeeds' is being ignored.");
				}
			}
		}

		[Uno.DisposeMethodAttribute]
		private void DisposeFeeds()
		{
			// Uses an unconditional Exchange, so disposal proceeds from New or Initialized. A
			// repeated call reads Disposed and does nothing.
			var previousState = global::System.Threading.Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed);

			if (previousState != __FeedStoreState.Disposed)
			{
				DisposeFeedsOverride();
			}
		}

		/// <summary>
		/// The explicit cast throws if Country does not implement ISupportLazyOwnership for this
		/// type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride()
		{
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<global::LearnEnglish.Client.LocationEndpoint>)this.Country).SetOwner(this);
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
			((global::System.IDisposable)this.Country)?.Dispose();
		}
		#endregion
		#region LifeCycle management

		private void Initialize(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			{
				// Initialize the feed store
				InitializeFeeds(scheduler);
			}
		}

		protected override void Dispose(bool isDisposing)
		{
			// Base disposal runs on every call. Only the feed-store disposal is guarded by the
			// flag, and it runs whether isDisposing is true or false.
			base.Dispose(isDisposing);

			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0)
			{
				// Dispose the feed store
				DisposeFeeds();
			}
		}
		#endregion

		#region Constructor
		public LocationEndpoint(
			velneNex.Umbrella.Patterns.Feeds.Feed<velneNex.Umbrella.Web.Query.ApiEndpointConfiguration> config
			, Umbrella.Web.Query.Interpreters.InterpreterBuilder interpreterBuilder
			)
			: base(AdjustConfiguration(config)
					, scheduler: null
					, interpreterBuilder: interpreterBuilder
					)
		{
			// Property initializers have already run, so Country exists when Initialize calls
			// SetOwner on it.
			Initialize();
		}

		private static velneNex.Umbrella.Patterns.Feeds.Feed<velneNex.Umbrella.Web.Query.ApiEndpointConfiguration> AdjustConfiguration(velneNex.Umbrella.Patterns.Feeds.Feed<velneNex.Umbrella.Web.Query.ApiEndpointConfiguration> configFeed)
		{
			// Each configuration value is copied with RootUri replaced by a fixed address, so the
			// root carried by the incoming configuration is overridden.
			return configFeed.Select(config => new velneNex.Umbrella.Web.Query.ApiEndpointConfiguration(config) { RootUri = new global::System.Uri("https://content-service.example/master/") });
		}
		#endregion
		#region Country implementation
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.State<T> GetState<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Client.LocationEndpoint, global::velneNex.Umbrella.Patterns.Feeds.State<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName]string name = null, [global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
			=> new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyState<global::LearnEnglish.Client.LocationEndpoint, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Client.LocationEndpoint, global::velneNex.Umbrella.Patterns.Feeds.State<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.State, factory, filePath, lineNumber));

		/// <summary>
		/// The factory receives the endpoint as that. It builds the request from repository.Get()
		/// by appending countries/from_ip and adding the default headers.
		/// </summary>
		public global::velneNex.Umbrella.Patterns.Feeds.Feed<CountryData> Country { get; } = GetFeed<LearnEnglish.Client.CountryData>(that =>
			that.Query(repository => repository.Get().AppendPath("countries/from_ip").WithDefaultParams())
		);

		#endregion
	}
}
