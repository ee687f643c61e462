using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Umbrella.Environment.ActivityTracker;
using Xunit;

namespace Tests.Device
{
	public class ActivityTrackerTests
	{
		[Fact]
		public async Task The_current_activity_is_the_last_one_created_started_or_resumed()
		{
			var app = new global::Android.App.Application();
			var first = new Activity();
			var second = new Activity();
			var host = new Instrumentation();
			using var tracker = new ActivityTracker(ImmediateScheduler.Instance, app);

			host.CallActivityOnCreate(first, null);
			host.CallActivityOnCreate(second, null);
			host.CallActivityOnResume(first);
			host.CallActivityOnPause(second);

			Assert.Same(first, await ((IActivityTracker)tracker).GetCurrent(CancellationToken.None));
		}
	}
}
