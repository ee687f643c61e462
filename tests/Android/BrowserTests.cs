using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Umbrella.Web.Browser;
using Xunit;

namespace Tests.Device
{
	public class BrowserTests
	{
		[Fact]
		public async Task Navigating_opens_the_uri_in_the_device_browser()
		{
			var browser = new BrowserService(ct => Task.FromResult(global::Android.App.Application.Context), ImmediateScheduler.Instance);

			Assert.True(await browser.NavigateToAsync(CancellationToken.None, new Uri("https://example.org/lesson/42")));

			Assert.Contains(global::Android.App.Device.Started, i => i.Action == Intent.ActionView && i.Data.ToString() == "https://example.org/lesson/42");
		}

		[Fact]
		public async Task A_failure_to_open_the_browser_gives_false()
		{
			var browser = new BrowserService(ct => throw new InvalidOperationException("no activity"), ImmediateScheduler.Instance);

			Assert.False(await browser.NavigateToAsync(CancellationToken.None, new Uri("https://example.org/")));
		}
	}
}
