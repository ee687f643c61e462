/*
 * Drives the whole app through AppHost against a local lesson server to check account flows. Each
 * test starts the app with or without a sign-in link and acts through taps and typed text. It then
 * checks the requests the server received, the dialogs shown, the Android intents started, the
 * preferences file or the posted notifications. MessageDialog.Answer is a static hook that is set
 * before a dialog appears; it records the dialog and returns the command chosen. Device.Started
 * and Device.Notifications outlive each test, so tests take their count first and look only at
 * later entries.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using LearnEnglish.Business;
using LearnEnglish.Views.Content;
using Umbrella.Notifications.Local;
using Umbrella.Social.Review;
using Umbrella.View.MessageDialog;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Services.Contract.Settings;
using Windows.System;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Xaml.Controls;
using Xunit;
using static Tests.Jobs.Steps;

namespace Tests.Jobs
{
	/// <summary>The account jobs around signing in: password reset, token refresh, refused sign-ins, forced update, rating prompt, expiry reminders.</summary>
	[Collection("App")]
	public class AccountJobsTests
	{
		/// <summary>
		/// Replaces the token in Link, so that each test can start with its own sign-in token.
		/// </summary>
		private static string LinkOf(string token) => Link.Replace("link-1001", token);

		/// <summary>
		/// Returns the intents started after the first count entries; callers take the count before
		/// starting the app, which skips the intents of earlier tests.
		/// </summary>
		private static Intent[] StartedSince(int count) => global::Android.App.Device.Started.Skip(count).ToArray();

		[Fact]
		public async Task A_password_reset_is_sent_for_the_email_entered_when_enter_is_pressed_and_not_for_a_malformed_one()
		{
			using (var app = AppHost.Start())
			{
				// Answered on the UI thread: the test goes on elsewhere.
				var shown = new TaskCompletionSource<MessageDialog>(TaskCreationOptions.RunContinuationsAsynchronously);
				// Returning null chooses no command, so the dialog is only recorded.
				MessageDialog.Answer = dialog => { shown.TrySetResult(dialog); return null; };
				app.WaitForPage<LandingPage>();
				await app.Tap("NavigateToSignIn");
				app.WaitForPage<LoginPage>();
				await app.Tap("NavigateToForgotPassword");
				app.WaitForPage<ForgotPasswordPage>();
				// Finds the box bound to [Email] and sends it an Enter key-down on the UI thread,
				// as a keyboard press would.
				Task PressEnter() => app.OnUiThread(() => { app.Elements().OfType<TextBox>().Single(b => AppHost.BoundPath(b, TextBox.TextProperty) == "[Email]").PerformKeyDown(VirtualKey.Enter); return true; });
				await app.Type("Email", "student@learnenglish");
				await PressEnter();
				await app.Type("Email", "student@learnenglish.test");
				var send = await app.Find("ResetPassword");
				// Send becoming enabled shows that the whole address is accepted, and only then is
				// Enter pressed again.
				await app.Until(() => send.IsEnabled ? send : null, "Send stays disabled.");
				// The enter key on the malformed address sent nothing, neither then nor once the address is whole.
				await Task.Delay(1000);
				// The one-second pause gives a late request from the first Enter time to reach the
				// server before this check.
				Assert.DoesNotContain(app.Server.Received, r => r.Route == "users/password-resets");

				await PressEnter();

				// Waits for the dialog that follows the request; WaitAsync fails the test after
				// AppHost.Timeout.
				await shown.Task.WaitAsync(AppHost.Timeout);
				var reset = app.Server.Received.Single(r => r.Route == "users/password-resets");
				// The request body is JSON whose email property holds the full address.
				Assert.Equal("student@learnenglish.test", JsonDocument.Parse(reset.Body).RootElement.GetProperty("email").GetString());
				app.WaitForPage<LoginPage>();
			}
		}

		[Fact]
		public async Task A_token_near_its_end_is_refreshed_and_the_student_stays_signed_in()
		{
			using (var app = AppHost.Start(link: LinkOf("link-1004")))
			{
				app.WaitForPage<MainPage>();
				var auth = app.Container.Resolve<IAuthenticationService>().GetAndObserveAuthenticationData();
				// The first non-null authentication data holds the token issued at sign-in.
				var first = (await auth.FirstAsync(a => a != null).ToTask().WaitAsync(AppHost.Timeout)).AccessToken;

				// Polls the current value until its access token differs from the first one, that
				// is, until it has been replaced.
				await Until(async () => (await auth.FirstAsync().ToTask()).AccessToken != first);

				// The new token came from the token route with a refresh_token grant.
				Assert.Contains(app.Server.Received, r => r.Route == "connect/token" && r.Body.Contains("grant_type=refresh_token"));
				app.WaitForPage<MainPage>();
			}
		}

		[Fact]
		public async Task A_blocked_account_is_told_of_too_many_devices_and_sent_to_the_support_page()
		{
			var started = global::Android.App.Device.Started.Count;
			var shown = new TaskCompletionSource<MessageDialog>();
			// Records the dialog and answers with its last command.
			MessageDialog.Answer = dialog => { shown.TrySetResult(dialog); return dialog.Commands.Last(); };
			using (var app = AppHost.Start(link: LinkOf("link-1003")))
			{
				var dialog = await shown.Task.WaitAsync(AppHost.Timeout);

				// The dialog offers a single OK command.
				Assert.Equal(new object[] { MessageDialogResult.OK }, dialog.Commands.Select(c => c.Id));
				// Answering OK must start a VIEW intent; Single below also requires exactly one.
				await Until(async () => StartedSince(started).Any(i => i.Action == Intent.ActionView));
				Assert.Equal("https://www.publisher.example/support/", StartedSince(started).Single(i => i.Action == Intent.ActionView).Data.ToString());
				app.WaitForPage<LoginPage>();
			}
		}

		[Fact]
		public async Task A_failed_sign_in_offers_an_error_report_that_is_sent_by_email()
		{
			var started = global::Android.App.Device.Started.Count;
			// Answers every dialog with its default command, and that answer leads to the mail
			// chooser checked below.
			MessageDialog.Answer = dialog => dialog.Commands[(int)dialog.DefaultCommandIndex];
			// Swaps the server host in the link, so the app finds no environment for it and the
			// sign-in fails.
			using (var app = AppHost.Start(link: Link.Replace("api.learnenglish.example", "unknown.example")))
			{
				await Until(async () => StartedSince(started).Any(i => i.Action == Intent.ActionChooser));

				// The chooser carries the mail intent in its ExtraIntent extra, and the subject,
				// recipients and body are read from it.
				var mail = (Intent)StartedSince(started).Single(i => i.Action == Intent.ActionChooser).Extras.Get(Intent.ExtraIntent);
				Assert.Equal("Learn English - Error Report", mail.GetStringExtra(Intent.ExtraSubject));
				Assert.Equal(new[] { "support@learning-platform.example" }, (string[])mail.Extras.Get(Intent.ExtraEmail));
				Assert.Contains("does not match any existing environment", mail.GetStringExtra(Intent.ExtraText));
			}
		}

		[Fact]
		public async Task The_server_asking_for_an_update_shows_the_forced_update_page()
		{
			using (var app = AppHost.Start(link: Link))
			{
				app.WaitForPage<MainPage>();
				// Lesson items are shown before the server starts asking for an update, so only
				// the tap that follows meets that answer.
				await Items<LearnEnglish.Presentation.LessonItemViewModel>(app);
				app.Server.ForceUpdate = true;

				await app.TapItem<LearnEnglish.Presentation.LessonItemViewModel>(_ => true);

				app.WaitForPage<ForceUpdatePage>();
			}
		}

		/// <summary>The preferences file of the device's app (shared_prefs), where ReviewService keeps the app's usage.</summary>
		private static string PreferencesFile => Path.Combine(Application.Context.DataDir.Path, "shared_prefs", Application.Context.PackageName + "_preferences.xml");

		/// <summary>
		/// Returns the string entry named ReviewServiceData in the preferences XML, or null if
		/// there is none; its value is JSON text.
		/// </summary>
		private static XElement Usage(XDocument preferences) => preferences.Root.Elements("string").SingleOrDefault(e => (string)e.Attribute("name") == "ReviewServiceData");

		/// <summary>
		/// Returns null while the file or entry is missing, otherwise the ApplicationLaunched
		/// number from that JSON.
		/// </summary>
		private static int? Launches()
			=> File.Exists(PreferencesFile) && Usage(XDocument.Load(PreferencesFile)) is XElement usage ? (int?)JsonNode.Parse(usage.Value)["ApplicationLaunched"] : null;

		[Fact]
		public async Task A_student_who_uses_the_app_enough_is_asked_to_rate_it_on_coming_back_to_the_main_page()
		{
			// Nine starts, each counted once.
			for (var launch = 1; launch < 10; launch++)
			{
				// The first start creates a new data folder and later starts reuse it, so the
				// count builds up; on launch 3 the loop waits for ApplicationLaunched to equal 3.
				using (var app = AppHost.Start(link: Link, sameDevice: launch > 1))
				{
					app.WaitForPage<MainPage>();
					await Until(() => Task.FromResult(Launches() == launch));
				}
			}
			// A tester moves the first launch eleven days back and counts sixty completed activities in the kept file.
			var preferences = XDocument.Load(PreferencesFile);
			// Edits the kept JSON and saves it before the next start, which reads the file again.
			var usage = JsonNode.Parse(Usage(preferences).Value);
			(usage["ApplicationFirstLaunched"], usage["ActionCompleted"]) = (DateTimeOffset.Now.AddDays(-11).ToString("o"), 60);
			Usage(preferences).Value = usage.ToJsonString();
			preferences.Save(PreferencesFile);
			var prompt = new TaskCompletionSource<MessageDialog>();
			MessageDialog.Answer = dialog =>
			{
				// Only a dialog with Accept, Defer and Reject, in that order, counts as the rating
				// prompt; every other dialog gets null.
				if (dialog.Commands.Select(c => c.Id).SequenceEqual(new object[] { ReviewRequestResult.Accept, ReviewRequestResult.Defer, ReviewRequestResult.Reject }))
				{
					prompt.TrySetResult(dialog);
					return dialog.Commands.Last();
				}
				return null;
			};

			using (var app = AppHost.Start(link: Link, sameDevice: true))
			{
				await OpenLesson(app, "lesson-101");

				// Raises a system back request on the UI thread, as the device back key would.
				await app.OnUiThread(() => SystemNavigationManager.GetForCurrentView().RaiseBackRequested());

				app.WaitForPage<MainPage>();
				await prompt.Task.WaitAsync(AppHost.Timeout);
			}
		}

		[Fact]
		public async Task Signing_in_near_the_account_expiry_shows_the_reminder_on_the_device_and_logging_out_cancels_the_other()
		{
			// This count skips the notifications posted by earlier tests.
			var posted = Device.Notifications.Count;
			using (var app = AppHost.Start(link: LinkOf("link-1005")))
			{
				app.WaitForPage<MainPage>();
				var notifications = app.Container.Resolve<ILocalNotificationsService>();
				// The app's ids of the 30-day and the 7-day reminders.
				var (thirtyDayReminderId, sevenDayReminderId) = ((int)TimeSpan.FromDays(30).TotalHours, (int)TimeSpan.FromDays(5).TotalHours);

				await Until(() => Task.FromResult(Device.Notifications.Skip(posted).Any(n => n.Id == thirtyDayReminderId)));

				// Single requires that this test posted exactly one notification; its channel and
				// icon are checked.
				var reminder = Device.Notifications.Skip(posted).Single().Notification;
				Assert.Equal(("LewttAlerts", LearnEnglish.Resource.Drawable.NotificationIcon), (reminder.ChannelId, reminder.Icon));
				// The other reminder is scheduled but not yet posted.
				Assert.True(await notifications.IsNotificationScheduled(CancellationToken.None, sevenDayReminderId));
				await app.Tap("NavigateToProfile");
				app.WaitForPage<ProfilePage>();
				// The logout confirmation is answered with Accept.
				MessageDialog.Answer = dialog => dialog.Commands.Single(c => Equals(c.Id, MessageDialogResult.Accept));

				await app.Tap("Logout");

				app.WaitForPage<LandingPage>();
				// Logging out removed the scheduled reminder.
				Assert.False(await notifications.IsNotificationScheduled(CancellationToken.None, sevenDayReminderId));
			}
		}
	}
}
