using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Xunit;

namespace Tests.Feeds
{
	public class DerivedStateAndCaptureTests
	{
		/// <summary>
		/// ImmediateScheduler runs each scheduled action at once on the calling thread, so the
		/// awaits below need no polling or timeout.
		/// </summary>
		private sealed class Store : IFeedStore
		{
			long IFeedStore.Id => 1;

			IScheduler IFeedStore.Scheduler => ImmediateScheduler.Instance;
		}

		[Fact]
		public async Task StateFromStateWritesItsPartIntoTheSourceAndFollowsIt()
		{
			var ct = CancellationToken.None;
			var store = new Store();
			var settings = store.StateFromValue(("sd", 3));
			// The setter keeps Item2 of the current settings and replaces only Item1: "hd" over
			// ("sd", 3) gives ("hd", 3).
			var quality = settings.StateFromState(s => s.Map(x => x.Item1), async (ct2, current, q) => (q, current.SomeOrDefault().Item2));

			await quality.Set(ct, "hd");
			Assert.Equal(("hd", 3), (await settings.GetValue(ct)).SomeOrDefault()); // the other item is kept

			await settings.Set(ct, ("low", 4));
			Assert.Equal("low", await quality.Get.ToTask(ct));
		}

		[Fact]
		public async Task CapturingTheFirstItemOfATupleIntentLeavesAnIntentOverTheRest()
		{
			var ct = CancellationToken.None;
			var store = new Store();
			var confirm = store.IntentFromAsync<(long needed, long available), bool>(async (ct2, p) => p.needed <= p.available);
			var needed = store.StateFromValue(10L);

			// Capture fills the first tuple item from needed, and Execute supplies available: 10
			// <= 12 is true, 10 <= 8 is false.
			var captured = confirm.Capture(needed.Get.Select(n => n));

			Assert.True(await captured.Execute(ct, 12L));
			Assert.False(await captured.Execute(ct, 8L));

			await needed.Set(ct, 20L);
			Assert.False(await captured.Execute(ct, 12L)); // the captured feed is read at each execution
		}
	}
}
