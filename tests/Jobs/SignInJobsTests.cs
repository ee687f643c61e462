using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
using Umbrella.View.MessageDialog;
using Windows.ApplicationModel.Resources;
using Windows.UI.Popups;
using Xunit;

namespace Tests.Jobs
{
	/// <summary>The sign-in jobs, from the landing page through the app's own pages against the stand-in server.</summary>
	[Collection("App")]
	public class SignInJobsTests
	{
		[Fact]
		public async Task Signing_in_with_a_good_password_opens_the_main_page_and_is_kept()
		{
			using (var app = AppHost.Start())
			{
				app.WaitForPage<LandingPage>();
				await app.Tap("NavigateToSignIn");
				app.WaitForPage<LoginPage>();
				await app.Type("Email", " student@learnenglish.test ");
				await app.Type("Password", "Lesson-1001");

				await app.Tap("Login");

				app.WaitForPage<MainPage>();
				await Steps.Until(() => Task.FromResult(File.Exists(AppHost.AuthData) && File.ReadAllText(AppHost.AuthData).Contains("student@learnenglish.test")));
				await Steps.Avvm<LessonItemViewModel[]>(app, "Lessons");
				Assert.Contains(app.Server.Received, r => r.Route == "content/lessons");
			}
			// The sign-in is kept: a restart opens on the main page.
			using (var app = AppHost.Start(sameDevice: true, keepSignIn: true))
			{
				app.WaitForPage<MainPage>();
			}
		}

		[Fact]
		public async Task A_refused_password_shows_the_error_and_stays_on_the_login_page()
		{
			using (var app = AppHost.Start())
			{
				var shown = new TaskCompletionSource<MessageDialog>();
				MessageDialog.Answer = dialog => { shown.TrySetResult(dialog); return null; };
				app.WaitForPage<LandingPage>();
				await app.Tap("NavigateToSignIn");
				var page = app.WaitForPage<LoginPage>();
				await app.Type("Email", "student@learnenglish.test");
				await app.Type("Password", "Lesson-9999");

				await app.Tap("Login");

				var dialog = await shown.Task.WaitAsync(AppHost.Timeout);
				var strings = ResourceLoader.GetForCurrentView();
				var expected = new[] { strings.GetString("Login_InvalidCredential_Title"), strings.GetString("Login_InvalidCredential_Message"), strings.GetString("MessageDialog_Ok") };
				Assert.All(expected, text => Assert.NotEmpty(text));
				Assert.Equal(expected, new[] { dialog.Title, dialog.Content, dialog.Commands.Single().Label });
				Assert.Equal(new object[] { MessageDialogResult.OK }, dialog.Commands.Select(c => c.Id));
				Assert.Same(page, app.Page);
			}
		}

		[Fact]
		public void Signing_in_from_a_link_opens_the_main_page()
		{
			using (var app = AppHost.Start(link: Steps.Link))
			{
				app.WaitForPage<MainPage>();
			}
		}

		[Fact]
		public async Task Logging_out_goes_back_to_the_landing_page()
		{
			using (var app = AppHost.Start(link: Steps.Link))
			{
				app.WaitForPage<MainPage>();
				await app.Tap("NavigateToProfile");
				app.WaitForPage<ProfilePage>();
				MessageDialog.Answer = dialog => dialog.Commands.Single(c => Equals(c.Id, MessageDialogResult.Accept));

				await app.Tap("Logout");

				app.WaitForPage<LandingPage>();
			}
		}
	}
}
