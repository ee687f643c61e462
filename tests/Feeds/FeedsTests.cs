using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Patterns.Laziness;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Xunit;

namespace Tests.Feeds
{
	/// <summary>
	/// A feed store written in the shape of the generated halves (ReportService.g.cs): lazy properties, owned on initialization.
	/// </summary>
	public class SampleStore : IFeedStore, IDisposable
	{
		/// <summary>
		/// Each store instance takes its own id once, at construction.
		/// </summary>
		private readonly long _id = global::Umbrella.Feeds.Building.FeedStoreId.Next();
		private int _calls;

		/// <summary>
		/// Every lazy property needs its owner before it is read: a LazyFeedProperty read without
		/// one throws InvalidOperationException. The factories receive this owner as that.
		/// </summary>
		public SampleStore()
		{
			((ISupportLazyOwnership<SampleStore>)Count).SetOwner(this);
			((ISupportLazyOwnership<SampleStore>)Name).SetOwner(this);
			((ISupportLazyOwnership<SampleStore>)Greeting).SetOwner(this);
			((ISupportLazyOwnership<SampleStore>)Greet).SetOwner(this);
			((ISupportLazyOwnership<SampleStore>)Length).SetOwner(this);
		}

		long IFeedStore.Id => _id;

		/// <summary>
		/// Work runs on pool threads, so tests wait for notifications with FirstAsync and Timeout.
		/// </summary>
		IScheduler IFeedStore.Scheduler => TaskPoolScheduler.Default;

		public int Calls => _calls;

		/// <summary>
		/// Calls counts the factory's runs: 0 before any subscription, and still 1 after two reads.
		/// </summary>
		public Feed<int> Count { get; } = GetFeed<int>(that => that.FeedFromAsync(async ct => Interlocked.Increment(ref that._calls)));

		public State<string> Name { get; } = GetState<string>(that => that.State<string>());

		/// <summary>
		/// Derived from Name, so it has no value until Name is set.
		/// </summary>
		public Feed<string> Greeting { get; } = GetFeed<string>(that => that.Name.Get.Select(n => "Hello " + n));

		/// <summary>
		/// A null parameter throws inside the intent, which gives the failed execution checked in
		/// IntentFailureIsThrownAndReported.
		/// </summary>
		public Intent<string, string> Greet { get; } = GetIntent<string, string>(that => that.IntentFromAsync<string, string>(async (ct, who) =>
			who == null ? throw new ArgumentNullException(nameof(who)) : "Hi " + who));

		public Feed<string, int> Length { get; } = GetFeed<string, int>(that => that.FeedFromAsync<string, int>(async (ct, s) => s.Length));

		/// <summary>
		/// CallerMemberName passes the property's name, for example "Count", so the initializers
		/// give no name of their own.
		/// </summary>
		private static Feed<T> GetFeed<T>(LazyFeedProperty<SampleStore, Feed<T>>.Factory factory, [System.Runtime.CompilerServices.CallerMemberName] string name = null)
			=> new LazyFeed<SampleStore, T>(new LazyFeedProperty<SampleStore, Feed<T>>(name, FeedKind.Feed, factory, null, 0));

		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<SampleStore, Feed<TIn, TOut>>.Factory factory, [System.Runtime.CompilerServices.CallerMemberName] string name = null)
			=> new LazyFeed<SampleStore, TIn, TOut>(new LazyFeedProperty<SampleStore, Feed<TIn, TOut>>(name, FeedKind.FeedWithInput, factory, null, 0));

		private static State<T> GetState<T>(LazyFeedProperty<SampleStore, State<T>>.Factory factory, [System.Runtime.CompilerServices.CallerMemberName] string name = null)
			=> new LazyState<SampleStore, T>(new LazyFeedProperty<SampleStore, State<T>>(name, FeedKind.State, factory, null, 0));

		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<SampleStore, Intent<TParam, TResult>>.Factory factory, [System.Runtime.CompilerServices.CallerMemberName] string name = null)
			=> new LazyIntent<SampleStore, TParam, TResult>(new LazyFeedProperty<SampleStore, Intent<TParam, TResult>>(name, FeedKind.IntentWithParameter, factory, null, 0));

		public void Dispose()
		{
			((IDisposable)Count).Dispose();
			((IDisposable)Name).Dispose();
		}
	}

	public class FeedsTests
	{
		/// <summary>
		/// Bounds each wait for a notification, so a missing one fails the test instead of hanging
		/// it.
		/// </summary>
		private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(5);

		[Fact]
		public async Task LazyFeedStartsOnFirstReadOnlyAndSharesItsValue()
		{
			using var store = new SampleStore();
			Assert.Equal(0, store.Calls); // nothing runs before a subscription

			// The open subscription keeps the feed started; with it, two ToTask reads still leave
			// Calls at 1.
			using var subscription = store.Count.GetAndObserveNotifications().Subscribe(_ => { });
			Assert.Equal(1, await store.Count.ToTask(CancellationToken.None));
			Assert.Equal(1, await store.Count.ToTask(CancellationToken.None));
			Assert.Equal(1, store.Calls);
		}

		[Fact]
		public async Task AsyncFeedGivesTransientProgressThenValue()
		{
			var gate = new TaskCompletionSource<int>();
			using var store = new SampleStore();
			// The feed waits on gate, so until SetResult its notifications are transient with
			// indeterminate progress.
			var feed = ((IFeedStore)store).FeedFromAsync(ct => gate.Task);
			var notifications = new List<IFeedNotification<int>>();
			// Notifications may arrive on pool threads, hence the lock.
			using var _ = feed.GetAndObserveNotifications().Subscribe(n => { lock (notifications) notifications.Add(n); });

			var first = await feed.GetAndObserveNotifications().FirstAsync().Timeout(Timeout);
			Assert.True(first.IsTransient());
			Assert.Equal(FeedProgress.Indeterminate, first.Progress);

			gate.SetResult(42);
			// Transient notifications are skipped, so the one found carries 42.
			var last = await feed.GetAndObserveNotifications().FirstAsync(n => !n.IsTransient()).Timeout(Timeout);
			Assert.Equal(42, last.Data.SomeOrDefault());
			Assert.Equal(FeedNotificationStatus.S, last.Status);
		}

		[Fact]
		public async Task AsyncFeedErrorIsNotifiedAndThrownByToTask()
		{
			using var store = new SampleStore();
			var feed = ((IFeedStore)store).FeedFromAsync<int>(async ct => throw new InvalidOperationException("boom"));

			var notification = await feed.GetAndObserveNotifications().FirstAsync(n => n.Error != null).Timeout(Timeout);
			Assert.True(notification.Status.HasFlag(FeedNotificationStatus.Error));
			await Assert.ThrowsAsync<InvalidOperationException>(() => feed.ToTask(CancellationToken.None));
		}

		[Fact]
		public async Task StateSetIsReadByItsFeedAndDerivedFeeds()
		{
			using var store = new SampleStore();
			Assert.Equal(FeedNotificationStatus.I, (await store.Name.Get.GetAndObserveNotifications().FirstAsync()).Status); // no value yet

			await store.Name.Set(CancellationToken.None, "Ann");

			Assert.Equal("Ann", await store.Name.Get.ToTask(CancellationToken.None));
			Assert.Equal("Hello Ann", await store.Greeting.ToTask(CancellationToken.None));

			// Update applies the function to the current value: "Ann" + "!" gives "Ann!".
			await store.Name.Update(CancellationToken.None, "!", (current, suffix) => current.SomeOrDefault() + suffix);
			Assert.Equal("Ann!", (await store.Name.GetValue(CancellationToken.None)).SomeOrDefault());
		}

		[Fact]
		public async Task IntentExecutesWithItsParameterAndCapturedFeed()
		{
			using var store = new SampleStore();
			Assert.Equal("Hi Bob", await store.Greet.Execute(CancellationToken.None, "Bob"));
			Assert.Equal("Hi Bob", await store.Greet.ToTask(CancellationToken.None)); // the intent's feed gives its last result

			await store.Name.Set(CancellationToken.None, "Cid");
			var captured = store.Greet.Capture(store.Name.Get);
			Assert.Equal("Hi Cid", await captured.Execute(CancellationToken.None));
			Assert.Equal("Hi Cid", await store.Greet.ToTask(CancellationToken.None)); // the captured intent's executions are the intent's
		}

		[Fact]
		public async Task IntentFailureIsThrownAndReported()
		{
			using var store = new SampleStore();
			// Replay records executions from before the failing call, so the first can still be
			// read after Execute has thrown.
			var executions = store.Greet.ObserveExecutions().Replay();
			using var _ = executions.Connect();

			await Assert.ThrowsAsync<ArgumentNullException>(() => store.Greet.Execute(CancellationToken.None, null));

			// LastAsync waits for the execution's status stream to complete and takes its final
			// status.
			var status = await (await executions.FirstAsync()).GetAndObserveStatus().LastAsync().Timeout(Timeout);
			Assert.Equal(velneNex.Umbrella.Patterns.Feeds.Intents.IntentExecutionState.Failed, status.State);
		}

		[Fact]
		public async Task FeedWithInputFollowsTheValuesOfItsInput()
		{
			using var store = new SampleStore();
			await store.Name.Set(CancellationToken.None, "abc");
			// With feeds each value of Name into Length: "abc" gives 3, "abcdef" gives 6.
			var length = store.Length.With(store.Name.Get);

			Assert.Equal(3, await length.ToTask(CancellationToken.None));

			await store.Name.Set(CancellationToken.None, "abcdef");
			// Notifications from before the second Set can still show 3, so wait for the first
			// settled 6.
			var next = await length.GetAndObserveNotifications().FirstAsync(n => !n.IsTransient() && n.Data.SomeOrDefault() == 6).Timeout(Timeout);
			Assert.Equal(6, next.Data.SomeOrDefault());
		}

		[Fact]
		public async Task LazyStateDisposesTheStateItsFactoryBuiltButNotTheLazyStateItHandsOut()
		{
			var ct = CancellationToken.None;
			using var store = new SampleStore();
			await store.Name.Set(ct, "Ann");
			// service builds a state over Name; page hands out service itself, so disposing page
			// must leave service following Name.
			var service = Lazy(store, that => that.Name.StateFromState(n => n, async (ct2, current, n) => n));
			var page = Lazy(store, that => service);
			Assert.Equal("Ann", await page.Get.ToTask(ct));

			page.Dispose();
			await store.Name.Set(ct, "Bob");
			Assert.Equal("Bob", await service.Get.ToTask(ct)); // the service's state still follows its source

			service.Dispose();
			await store.Name.Set(ct, "Cid");
			Assert.Equal("Bob", await service.Get.ToTask(ct)); // the state it built no longer does
		}

		/// <summary>
		/// Gives the lazy state its owner before it is returned, since a read without an owner
		/// throws.
		/// </summary>
		private static State<string> Lazy(SampleStore owner, LazyFeedProperty<SampleStore, State<string>>.Factory factory)
		{
			var state = new LazyState<SampleStore, string>(new LazyFeedProperty<SampleStore, State<string>>("S", FeedKind.State, factory, null, 0));
			state.SetOwner(owner);
			return state;
		}

		[Fact]
		public void LazyPropertyReadBeforeItsOwnerIsGivenFails()
		{
			// No owner is ever set, so reading Value throws.
			var property = new LazyFeedProperty<SampleStore, Feed<int>>("P", FeedKind.Feed, that => that.Count, null, 0);
			Assert.Throws<InvalidOperationException>(() => property.Value);
		}
	}
}
