/*
 * Drives the app through its pages with AppHost: tapping and typing into named controls, waiting
 * for pages, and checking what the local server received or saved. The tests cover password
 * sign-in, a refused password, sign-in from a link, a sign-in kept across restarts with sameDevice
 * and keepSignIn, logout, and a second user after a logout. MessageDialog.Answer is set per test
 * to choose each dialog's reply, so dialogs close without a person.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
using Umbrella.Modules.Application;
using Umbrella.View.MessageDialog;
using velneNex.Umbrella.Patterns.Feeds;
using Windows.ApplicationModel.Resources;
using Windows.UI.Popups;
using Windows.UI.Xaml;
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
				// Typed with surrounding spaces, and sign-in still has to succeed.
				await app.Type("Email", " student@learnenglish.test ");
				await app.Type("Password", "Lesson-1001");

				await app.Tap("Login");

				app.WaitForPage<MainPage>();
				// Waits until the auth data file holds the account's address, since the restart
				// below depends on that file.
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
				// Captures the dialog instead of answering it for real; TrySetResult ignores any
				// later dialog.
				MessageDialog.Answer = dialog => { shown.TrySetResult(dialog); return null; };
				app.WaitForPage<LandingPage>();
				await app.Tap("NavigateToSignIn");
				var page = app.WaitForPage<LoginPage>();
				await app.Type("Email", "student@learnenglish.test");
				await app.Type("Password", "Lesson-9999");

				await app.Tap("Login");

				// Fails after AppHost.Timeout if no dialog is shown.
				var dialog = await shown.Task.WaitAsync(AppHost.Timeout);
				var strings = ResourceLoader.GetForCurrentView();
				var expected = new[] { strings.GetString("Login_InvalidCredential_Title"), strings.GetString("Login_InvalidCredential_Message"), strings.GetString("MessageDialog_Ok") };
				// Each text is checked non-empty first, so missing resources cannot make the
				// equality below pass with empty strings.
				Assert.All(expected, text => Assert.NotEmpty(text));
				Assert.Equal(expected, new[] { dialog.Title, dialog.Content, dialog.Commands.Single().Label });
				Assert.Equal(new object[] { MessageDialogResult.OK }, dialog.Commands.Select(c => c.Id));
				// The same page instance, so no navigation took place.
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
		public void A_link_without_its_token_leaves_the_signed_in_student_signed_in()
		{
			using (var app = AppHost.Start(link: Steps.Link))
			{
				app.WaitForPage<MainPage>();
			}
			// Removes the auth_token parameter and its trailing '&', leaving a link without a
			// token.
			using (var app = AppHost.Start(link: Steps.Link.Replace("auth_token=link-1001&", ""), sameDevice: true, keepSignIn: true))
			{
				// The link opens the login page, which goes on to the main page with the kept sign-in.
				Assert.True(SpinWait.SpinUntil(() => app.Page is LoginPage, AppHost.Timeout));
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

		private static async Task SignIn(AppHost app, string email, string password)
		{
			await app.Tap("NavigateToSignIn");
			app.WaitForPage<LoginPage>();
			await app.Type("Email", email);
			await app.Type("Password", password);
			await app.Tap("Login");
			app.WaitForPage<MainPage>();
		}

		[Fact]
		public async Task The_next_user_to_sign_in_after_a_logout_starts_from_their_own_profile()
		{
			using (var app = AppHost.Start())
			{
				app.WaitForPage<LandingPage>();
				var shown = new List<Type>();
				// Records each page navigated to, in order; the lock guards the list between the
				// UI thread adding to it and the test reading it.
				await app.OnUiThread(() => { ((INavigationFrameProvider)Window.Current.Content).NavigationFrame.Navigated += (_, e) => { lock (shown) { shown.Add(e.SourcePageType); } }; return true; });
				// Accepts confirmation dialogs such as the logout prompt; FirstOrDefault gives
				// null when a dialog has no Accept command.
				MessageDialog.Answer = dialog => dialog.Commands.FirstOrDefault(c => Equals(c.Id, MessageDialogResult.Accept));
				// The bookmarks preference the server saved for a user id; the null-conditionals
				// give null when nothing is saved.
				Func<string, string> bookmarks = user => (string)app.Server.SavedProfile(user)?["preferences"]?["bookmarks"];
				await SignIn(app, "student@learnenglish.test", "Lesson-1001");
				await Steps.OpenLesson(app, "lesson-101");
				await app.Tap("Bookmark");
				await Steps.Until(() => Task.FromResult(bookmarks("1001") == "lesson-101"));
				await app.Tap("NavigateBack");
				app.WaitForPage<MainPage>();
				await app.Tap("NavigateToProfile");
				app.WaitForPage<ProfilePage>();
				await app.Tap("Logout");
				app.WaitForPage<LandingPage>();
				// Requests counted so far; only later requests are searched for the first user's
				// id.
				var loggedOut = app.Server.Received.Count;

				await SignIn(app, "expiring@learnenglish.test", "Lesson-1002");

				await Steps.OpenLesson(app, "lesson-101");
				// Waits until the second user's profile is saved, then expects an empty bookmark
				// string and no local bookmarks: nothing is carried over from the first user.
				await Steps.Until(() => Task.FromResult(bookmarks("1002") != null));
				Assert.True(AppHost.Visible(await app.Find("Bookmark")));
				Assert.Equal("", bookmarks("1002"));
				Assert.Empty(await app.Container.Resolve<IPersistenceService>().Bookmarks.Get.ToTask(CancellationToken.None));
				Assert.DoesNotContain(app.Server.Received.Skip(loggedOut), r => r.Route.Contains("1001"));
				// Starts from the first sign-in, because the landing page was shown before the
				// handler was attached.
				var pages = new[] { typeof(LoginPage), typeof(MainPage), typeof(LessonPage), typeof(MainPage), typeof(ProfilePage), typeof(LandingPage), typeof(LoginPage), typeof(MainPage), typeof(LessonPage) };
				lock (shown)
				{
					Assert.Equal(pages, shown);
				}
			}
		}
	}
}
