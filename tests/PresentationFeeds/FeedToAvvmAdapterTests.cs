/*
 * Checks the adapter that turns a feed into an async value view model. A value replaced by a newer
 * one is disposed, and the current one is disposed only with the adapter. The state moves from
 * Result through Empty, when the filter rejects a null, to Fail on an error. States are collected
 * by a log on FullState and found by predicate, because the store schedules on the task pool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using System.Threading;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Xunit;

namespace Tests.PresentationFeeds
{
	public class FeedToAvvmAdapterTests
	{
		private sealed class Store : IFeedStore
		{
			long IFeedStore.Id => 1;

			IScheduler IFeedStore.Scheduler => TaskPoolScheduler.Default;
		}

		/// <summary>
		/// Records its own disposal, so the test can see which values the adapter disposed.
		/// </summary>
		private sealed class Data : IDisposable
		{
			public bool IsDisposed { get; private set; }

			public void Dispose() => IsDisposed = true;
		}

		/// <summary>
		/// Subscribes to the adapter's states and waits until one matches.
		/// </summary>
		private sealed class StateLog : IDisposable
		{
			private readonly List<AsyncValueState> _states = new List<AsyncValueState>();
			private readonly IDisposable _subscription;

			public StateLog(IAsyncValueViewModel avvm)
			{
				// The callback may run on pool threads, so every read and write of the list
				// happens under the same lock.
				_subscription = avvm.FullState.Subscribe(s => { lock (_states) { _states.Add(s); } });
			}

			public AsyncValueState WaitFor(Func<AsyncValueState, bool> predicate)
			{
				var end = DateTime.UtcNow.AddSeconds(5);
				while (DateTime.UtcNow < end)
				{
					lock (_states)
					{
						// Searches every state seen so far, so a state that went by before WaitFor
						// was called still counts.
						var found = _states.FirstOrDefault(predicate);
						if (found != null)
						{
							return found;
						}
					}
					Thread.Sleep(10);
				}
				lock (_states)
				{
					// Lists every state seen in the timeout message, to show how far the adapter
					// got.
					throw new TimeoutException("States seen: " + string.Join(", ", _states.Select(s => s.State)));
				}
			}

			public void Dispose() => _subscription.Dispose();
		}

		[Fact]
		public void ReplacedDataIsDisposedAndTheLastDataOnlyWithTheAdapter()
		{
			var source = new ReplaySubject<Data>();
			var feed = new Store().FeedFromObservable(() => source);
			var avvm = new FeedToAvvmAdapter<Data>(feed, "avvm", Scheduler.Immediate);
			using var log = new StateLog(avvm);
			avvm.ViewInitialized();
			var first = new Data();
			var second = new Data();

			source.OnNext(first);
			// Each value is awaited before the next one is pushed, so second replaces a first that
			// was already shown.
			log.WaitFor(s => s.ValueContext?.Value == first);
			source.OnNext(second);
			log.WaitFor(s => s.ValueContext?.Value == second);

			// first was replaced and so disposed; second is current and stays alive until the
			// adapter itself is disposed.
			Assert.True(first.IsDisposed);
			Assert.False(second.IsDisposed);
			avvm.Dispose();
			Assert.True(second.IsDisposed);
		}

		[Fact]
		public void A_finished_value_is_the_result_no_value_is_empty_and_an_error_fails()
		{
			var source = new Subject<Data>();
			// A null reaches the feed but fails the filter, which the adapter shows as Empty with
			// no value and no error.
			var feed = new Store().FeedFromObservable(() => source).Where(data => data != null);
			using var avvm = new FeedToAvvmAdapter<Data>(feed, "avvm", Scheduler.Immediate);
			using var log = new StateLog(avvm);
			avvm.ViewInitialized();
			var value = new Data();
			var error = new InvalidOperationException();

			source.OnNext(value);
			log.WaitFor(s => s.State == AsyncValueDataState.Result && s.ValueContext?.Value == value);
			source.OnNext(null);
			log.WaitFor(s => s.State == AsyncValueDataState.Empty && s.ValueContext == null && s.Error == null);
			source.OnError(error);
			log.WaitFor(s => s.State == AsyncValueDataState.Fail && s.Error == error);
		}
	}
}
