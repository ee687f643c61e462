/*
 * Feeds a replayed observable through the adapter into a presenter control and follows the
 * control's state: Waiting before any value, Completed with the value, then Error with the
 * exception. The store schedules on the task pool, so state changes land on other threads and the
 * test polls for them.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using System.Threading;
using Umbrella.View.Controls;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Xunit;

namespace Tests.PresentationFeeds
{
	public class AsyncValuePresenterTests
	{
		private sealed class Store : IFeedStore
		{
			long IFeedStore.Id => 2;

			IScheduler IFeedStore.Scheduler => TaskPoolScheduler.Default;
		}

		/// <summary>
		/// Checks every 10 ms for up to five seconds and fails with a message that carries the
		/// state read by seen.
		/// </summary>
		private static void WaitUntil(Func<bool> condition, Func<string> seen)
		{
			var end = DateTime.UtcNow.AddSeconds(5);
			while (!condition())
			{
				Assert.True(DateTime.UtcNow < end, "Timed out; seen: " + seen());
				Thread.Sleep(10);
			}
		}

		[Fact]
		public void FeedValueThenErrorDriveThePresenterState()
		{
			var source = new ReplaySubject<string>();
			var feed = new Store().FeedFromObservable(() => source);
			using var avvm = new FeedToAvvmAdapter<string>(feed, "avvm");
			// Gives the control a minimal template, so ApplyTemplate can run before DataSource is
			// set.
			var presenter = new AsyncValuePresenter { Template = new Windows.UI.Xaml.Controls.ControlTemplate(() => new Windows.UI.Xaml.Controls.Grid()) };
			presenter.ApplyTemplate();

			presenter.DataSource = avvm;
			WaitUntil(() => presenter.DataState == AsyncValueDataState.Waiting, () => presenter.DataState.ToString());

			source.OnNext("hello");
			WaitUntil(() => presenter.DataState == AsyncValueDataState.Completed, () => presenter.DataState.ToString());
			Assert.Equal("hello", presenter.LastValue);
			Assert.Equal(true, presenter.CurrentDataState["ValuePresent"]); // names of one state count alike
			Assert.Equal(false, presenter.CurrentDataState["Waiting"]);

			source.OnError(new InvalidOperationException("boom"));
			WaitUntil(() => presenter.DataState == AsyncValueDataState.Error, () => presenter.DataState.ToString());
			// LastError is cast to Exception so its message can be compared.
			Assert.Equal("boom", ((Exception)presenter.LastError).Message);
		}
	}
}
