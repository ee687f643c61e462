/*
 * Starts the app through AppHost and waits for the landing page. It checks that page's view model,
 * its two hyperlinks and its bound version text. Then, with connectivity marked offline, it taps
 * the logo element five times and expects a chooser intent that wraps a mail intent with a fixed
 * subject and recipient. AppCollection turns off parallel runs for every test class in the "App"
 * collection.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Documents;
using Xunit;
using static Tests.Jobs.Steps;

namespace Tests.Jobs
{
	/// <summary>The app runs one at a time and alone: its host sets the process's main looper, window and server setting.</summary>
	[CollectionDefinition("App", DisableParallelization = true)]
	public class AppCollection
	{
	}

	[Collection("App")]
	public class StartTests
	{
		[Fact]
		public async Task Signed_out_the_app_opens_on_the_landing_page_with_its_links_and_version_and_five_logo_taps_send_the_network_report()
		{
			using (var app = AppHost.Start())
			{
				var page = app.WaitForPage<LandingPage>();

				Assert.IsType<LandingPageViewModel>(page.DataContext);
				// The pattern returns null, which keeps Until polling, unless exactly two
				// hyperlinks with non-null URIs are found, so a page that is only partly rendered
				// does not pass early.
				var links = await app.Until(() => app.Elements().OfType<TextBlock>().SelectMany(t => t.Inlines.OfType<Hyperlink>()).Select(h => h.NavigateUri?.ToString()).ToArray() is var uris && uris.Length == 2 && !uris.Contains(null) ? uris : null, "The landing page shows no links.");
				Assert.Equal(new[] { "https://portal.example/#/terms-and-conditions", "https://portal.example/#/privacy-policy" }, links);
				// Matching both the binding path and the text shows that the version comes from
				// the AppVersion binding, not from a fixed string.
				await app.Until(() => app.Elements().OfType<TextBlock>().FirstOrDefault(t => AppHost.BoundPath(t, TextBlock.TextProperty) == "[AppVersion]" && t.Text == "1.0.0.0 (1)"), "The landing page does not show the version 1.0.0.0 (1).");

				// Off the network, the report's checks stay on this machine.
				Android.Net.ConnectivityManager.Offline = true;
				try
				{
					// Counts the intents started before the taps, so that Skip(started) below only
					// looks at intents the taps caused.
					var started = Android.App.Device.Started.Count;
					for (var tap = 0; tap < 5; tap++)
					{
						await app.Tap("IncrementImageTapCount");
					}

					// This is the shared Until from Steps: it polls every 50 ms and fails once
					// AppHost.Timeout has passed.
					await Until(async () => Android.App.Device.Started.Skip(started).Any(i => i.Action == Intent.ActionChooser));
					// Single fails if the taps started more than one chooser; the mail intent is
					// carried as the chooser's ExtraIntent extra.
					var mail = (Intent)Android.App.Device.Started.Skip(started).Single(i => i.Action == Intent.ActionChooser).Extras.Get(Intent.ExtraIntent);
					Assert.Equal("Learn English - Network Error Report", mail.GetStringExtra(Intent.ExtraSubject));
					Assert.Equal(new[] { "support@learning-platform.example" }, (string[])mail.Extras.Get(Intent.ExtraEmail));
				}
				finally
				{
					// The offline flag is static, so it is cleared even when an assertion fails;
					// otherwise later tests in the collection would start offline.
					Android.Net.ConnectivityManager.Offline = false;
				}
			}
		}
	}
}
