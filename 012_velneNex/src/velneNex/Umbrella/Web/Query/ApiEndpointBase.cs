/*
 * Base for endpoint types that expose configuration, feeds and intents. The constructor works in
 * one of two modes chosen by FeedsConfiguration.UseStaticBuildingOnly. In static mode the
 * configuration feed is a lazy feed owned by this instance, and no feed or intent store is
 * created. Otherwise stores bound to the scheduler are created and the configuration feed is
 * attached to the feed store. The static GetFeed and GetIntent helpers return lazy descriptors
 * whose builders later receive the owning endpoint, and Dispose releases whatever the chosen mode
 * created.
 */
using System;
using System.Reactive.Concurrency;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Web.Cache;
using velneNex.Umbrella.Web.Query.Building;
using Umbrella.Feeds;
using Umbrella.Feeds.Building;
using Umbrella.Patterns.Laziness;
using Umbrella.Web.Query.Interpreters;
using velneNex.Umbrella;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// The abstract base type for the generated ApiEndpoint types
	/// </summary>
	public abstract class ApiEndpointBase : IDisposable, IFeedStore
	{
		/// <summary>
		/// Uses Schedulers.Default when no scheduler is passed, and is also exposed as the
		/// IFeedStore scheduler.
		/// </summary>
		protected internal readonly IScheduler Scheduler;

		/// <summary>
		/// Assigned once per instance by the field initializer, before the constructor body runs.
		/// </summary>
		private readonly long _feedStoreId = FeedStoreId.Next();
		long IFeedStore.Id => _feedStoreId;
		IScheduler IFeedStore.Scheduler => Scheduler;

		/// <summary>
		/// Remains null in static building mode, so code that touches it must check that mode
		/// first, as Dispose does.
		/// </summary>
		private readonly FeedStore _feedStore;
		private readonly IntentStore _intentStore;
		/// <summary>
		/// Kept as passed so that ConfigFeedOverride can wrap it inside the deferred factory rather
		/// than in the constructor.
		/// </summary>
		private readonly Feed<ApiEndpointConfiguration> _originalConfigFeed;
		private readonly InterpreterBuilder _interpreterBuilder;

		public Feed<ApiEndpointConfiguration> ConfigFeed { get; }
		public ICacheService DiskCacheService { get; }

		protected ApiEndpointBase(
			Feed<ApiEndpointConfiguration> configFeed,
			IScheduler scheduler = null,
			InterpreterBuilder interpreterBuilder = null,
			ICacheService diskCacheService = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = 0
			)
		{
			Scheduler = scheduler ?? Schedulers.Default;
			_interpreterBuilder = interpreterBuilder;
			DiskCacheService = diskCacheService;
			_originalConfigFeed = configFeed ?? throw new ArgumentNullException(nameof(configFeed));

			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				// The factory receives the owning endpoint set by SetOwner below. Because
				// ConfigFeedOverride is called inside this delegate, the virtual call is not made
				// while this constructor is running. Here BlockRefresh gets no file and line,
				// unlike the store path.
				var lazyConfigFeed = new LazyFeed<ApiEndpointBase, ApiEndpointConfiguration>(
					new LazyFeedProperty<ApiEndpointBase, Feed<ApiEndpointConfiguration>>(
						nameof(ConfigFeed),
						default(FeedKind),
						that => that.ConfigFeedOverride(that._originalConfigFeed).BlockRefresh(), fileName, lineNumber));
				((ISupportLazyOwnership<ApiEndpointBase>)lazyConfigFeed).SetOwner(this);
				ConfigFeed = lazyConfigFeed;
				// Returning here is what leaves the feed and intent stores null in this mode.
				return;
			}

			_feedStore = this.Feeds(Scheduler);
			_intentStore = this.Intents(Scheduler);

			// The feed is registered under the name "ApiEndpointBase.ConfigFeed", and the override
			// is again called inside the lambda given to Attach.
			ConfigFeed = _feedStore.Attach(() => ConfigFeedOverride(_originalConfigFeed).BlockRefresh(fileName, lineNumber), nameof(ApiEndpointBase) + "." + nameof(ConfigFeed), fileName, lineNumber);
		}

		/// <summary>
		/// Hook for derived endpoints to wrap the constructor's configuration feed; the default
		/// returns it unchanged.
		/// </summary>
		protected virtual Feed<ApiEndpointConfiguration> ConfigFeedOverride(Feed<ApiEndpointConfiguration> original)
			=> original;

		protected virtual InterpreterBuilder InterpreterBuilderOverride(InterpreterBuilder builder)
			=> builder;

		/// <summary>
		/// Falls back to InterpreterBuilder.DefaultPipeline when no builder was given, then applies
		/// the override, and it does this again on every read.
		/// </summary>
		internal InterpreterBuilder InterperterBuilder => InterpreterBuilderOverride(_interpreterBuilder ?? InterpreterBuilder.DefaultPipeline);

		/// <summary>
		/// CallerMemberName makes a property that calls GetFeed supply its own name. The returned
		/// feed is of kind Flow and Live, and its factory builds a FeedBuilder bound to the owning
		/// endpoint, with metadata tagged "GetFeed".
		/// </summary>
		[return: LazyFeed]
		protected static Feed<T> GetFeed<T>(
			Func<FeedBuilder<T>, FeedBuilder<T>> builder,
			[CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0
			)
			=> new LazyFeed<ApiEndpointBase, T>(
				new LazyFeedProperty<ApiEndpointBase, Feed<T>>(
					name,
					FeedKind.Flow | FeedKind.Live,
					that => builder(new FeedBuilder<T>(that, name)).Build(FeedMetadata.Capture(fileName, lineNumber, "GetFeed")), fileName, lineNumber));

		/// <summary>
		/// Same as the single-type GetFeed, but for feeds that take an input of type TIn.
		/// </summary>
		[return: LazyFeed]
		protected static Feed<TIn, TOut> GetFeed<TIn, TOut>(
			Func<FeedBuilder<TIn, TOut>, FeedBuilder<TIn, TOut>> builder,
			[CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0
			)
			=> new LazyFeed<ApiEndpointBase, TIn, TOut>(
				new LazyFeedProperty<ApiEndpointBase, Feed<TIn, TOut>>(
					name,
					FeedKind.Flow | FeedKind.Live,
					that => builder(new FeedBuilder<TIn, TOut>(that, name)).Build(FeedMetadata.Capture(fileName, lineNumber, "GetFeed")), fileName, lineNumber));

		/// <summary>
		/// Builds intents the same way through LazyIntent and IntentBuilder, with metadata tagged
		/// "GetIntent".
		/// </summary>
		[return: LazyFeed]
		protected static Intent<TParam, TResult> GetIntent<TParam, TResult>(
			Func<IntentBuilder<TParam, TResult>, IntentBuilder<TParam, TResult>> builder,
			[CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0
			)
			=> new LazyIntent<ApiEndpointBase, TParam, TResult>(
				new LazyFeedProperty<ApiEndpointBase, Intent<TParam, TResult>>(
					name,
					FeedKind.Flow | FeedKind.Live,
					that => builder(new IntentBuilder<TParam, TResult>(that, name)).Build(FeedMetadata.Capture(fileName, lineNumber, "GetIntent")), fileName, lineNumber));

		/// <summary>
		/// Internal use only - Overriding interpretation of the result should be done through custom interpreter
		/// </summary>
		protected internal virtual async Task<ApiEndpointInterpretedResult<T>> Interpret<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner) =>
			await inner(ct, response);

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// When called from the finalizer, isDisposing is false and nothing is touched. Otherwise
		/// it releases only what the constructor's mode created: the lazy ConfigFeed in static
		/// mode, or the feed store.
		/// </summary>
		protected virtual void Dispose(bool isDisposing)
		{
			if (!isDisposing)
			{
				return;
			}

			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				(ConfigFeed as IDisposable)?.Dispose();
			}
			else
			{
				_feedStore.Dispose();
			}
		}

		/// <summary>
		/// In this class Dispose(false) returns at once, and Dispose() suppresses this finalizer.
		/// </summary>
		~ApiEndpointBase()
		{
			Dispose(false);
		}
	}
}
