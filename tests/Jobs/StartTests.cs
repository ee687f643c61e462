using LearnEnglish.Presentation;
using System.Linq;
using LearnEnglish.Views.Content;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Documents;
using Xunit;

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
		public async System.Threading.Tasks.Task Signed_out_the_app_opens_on_the_landing_page_with_its_links()
		{
			using (var app = AppHost.Start())
			{
				var page = app.WaitForPage<LandingPage>();

				Assert.IsType<LandingPageViewModel>(page.DataContext);
				var links = await app.Until(() => app.Elements().OfType<TextBlock>().SelectMany(t => t.Inlines.OfType<Hyperlink>()).Select(h => h.NavigateUri?.ToString()).ToArray() is var uris && uris.Length == 2 && !uris.Contains(null) ? uris : null, "The landing page shows no links.");
				Assert.Equal(new[] { "https://portal.example/#/terms-and-conditions", "https://portal.example/#/privacy-policy" }, links);
			}
		}
	}
}
