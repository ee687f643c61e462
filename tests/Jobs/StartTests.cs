using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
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
		public void Signed_out_the_app_opens_on_the_landing_page()
		{
			using (var app = AppHost.Start())
			{
				var page = app.WaitForPage<LandingPage>();

				Assert.IsType<LandingPageViewModel>(page.DataContext);
			}
		}
	}
}
