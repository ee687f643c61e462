using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
using LearnEnglish.Views.Content.Activities;
using LearnEnglish.Views.Content.Diagnostics;
using Umbrella.View.MessageDialog;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using Windows.UI.Core;
using Windows.UI.Popups;
using Windows.UI.Xaml.Controls;
using static Tests.Jobs.Steps;
using Xunit;

namespace Tests.Jobs
{
	/// <summary>The survey, the profile page and what hangs from it, through the app's start and container against the stand-in server.</summary>
	[Collection("App")]
	public class ProfileJobsTests
	{
		private static readonly CancellationToken None = CancellationToken.None;

		[Fact]
		public async Task An_answered_survey_is_kept_and_sent_to_the_server()
		{
			// The profile kept by the server lists no survey, as the app sends an empty list.
			using (var app = AppHost.Start(link: Link, prepare: s => s.SaveProfile("1001", new JsonObject { ["preferences"] = new JsonObject { ["surveys"] = "" }, ["progress"] = new JsonArray() })))
			{
				app.WaitForPage<MainPage>();
				await OpenActivity(app, "lesson-102", "act-102-matrix");
				app.WaitForPage<EvaluationMatrixPage>();
				// app.ViewModel is the current page's view model. The same instance is kept so
				// that a later wait can tell when the app has navigated away.
				var activity = (ActivityPageBaseViewModel)app.ViewModel;
				var lesson = activity.Lesson;
				var progress = app.Container.Resolve<IProgressService>();
				// Records each card as Completed, paired with its own activity: the listening
				// cards of the lesson's first Before activity and this activity's matrix cards.
				foreach (var done in new[] { lesson.Before[0] }.SelectMany(a => a.ListeningCards).Cast<ActivityCardBase>().Select(c => (lesson.Before[0], c))
					.Concat(activity.Activity.EvaluationMatrixCards.Select(c => (activity.Activity, (ActivityCardBase)c))))
				{
					await progress.CardProgress.Execute(None, (lesson, done.Item1, done.Item2, null, ProgressStatus.Completed));
				}
				// Marks the lesson's video Completed as well, then waits until the page's Progress
				// feed holds four entries.
				await progress.VideoProgress.Execute(None, (lesson, ProgressStatus.Completed));
				await Until(async () => (await activity.Progress.ToTask(None)).Length == 4);

				// The matrix is the lesson's last activity: its page shows the finish button, back to the lesson.
				await app.Tap("BackToLesson");
				// The pattern is true fails on null or on a value that is not a bool, so the wait
				// goes on until the survey flag is really set.
				await Until(() => Task.FromResult(Value(app, "SurveyDisplayed") is true));
				await app.Tap("AnswerSurvey");

				// The prepared profile starts with an empty surveys string. After the answer, the
				// server must hold the survey id.
				await Until(() => Task.FromResult(Preference(app, "surveys") == "survey-102"));
				Assert.Equal(new[] { "survey-102" }, await app.Container.Resolve<IPersistenceService>().AnsweredSurveys.Get.ToTask(None));
				// Waits for navigation away from the activity, then for whatever page follows.
				await Until(() => Task.FromResult(app.ViewModel != activity));
				app.WaitForPage<Windows.UI.Xaml.Controls.Page>();
			}
		}

		[Fact]
		public async Task A_chosen_video_quality_is_kept()
		{
			using (var app = AppHost.Start(link: Link))
			{
				await OpenProfile(app);
				// Reads the saved quality id before the picker opens, so that a different one can
				// be chosen.
				var saved = await app.Container.Resolve<ISettingsService>().DownloadQuality.Get.ToTask(None);

				// The picking task stays unawaited until an item is tapped on the resolution page.
				var picking = app.Tap("PickDownloadQuality");
				app.WaitForPage<ResolutionPage>();
				// Choosing a quality other than the saved one makes the change observable.
				var quality = ((VideoQuality[])Value(app, "Qualities")).First(q => q.Id != saved);
				await app.TapItem<VideoQuality>(q => q == quality);
				await picking;

				app.WaitForPage<ProfilePage>();
				// The saved quality is compared by Key, because the view model can expose a
				// different VideoQuality instance.
				await Until(() => Task.FromResult((Value(app, "SavedDownloadQuality") as VideoQuality)?.Key == quality.Key));
				Assert.Equal(quality.Id, await app.Container.Resolve<ISettingsService>().DownloadQuality.Get.ToTask(None));
			}
		}

		[Fact]
		public async Task Turning_off_wifi_only_on_the_profile_page_asks_and_is_kept_in_the_preferences_and_on_the_server()
		{
			using (var app = AppHost.Start(link: Link))
			{
				var wifiOnly = app.Container.Resolve<IPersistenceService>().WifiOnlyDownload;
				// Sets the stored value to true first, so the switch starts on. The server keeps
				// it as the string True.
				await wifiOnly.Set.Execute(None, true);
				await OpenProfile(app);
				await Until(() => Task.FromResult(Preference(app, "wifi_only") == "True"));
				var toggle = await app.Until(() => app.Elements().OfType<ToggleSwitch>().FirstOrDefault(t => AppHost.BoundPath(t, ToggleSwitch.IsOnProperty) == "[WifiOnlyDownload]" && t.IsOn), "The Wi-Fi only switch is not on.");
				// Continuations run asynchronously, so the test does not resume inside the dialog
				// callback.
				var asked = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
				MessageDialog.Answer = dialog => { asked.TrySetResult(true); return dialog.Commands.Single(c => Equals(c.Id, MessageDialogResult.OK)); };

				await app.OnUiThread(() => toggle.IsOn = false);

				// WaitAsync fails the test if no dialog is raised within AppHost.Timeout.
				await asked.Task.WaitAsync(AppHost.Timeout);
				await Until(async () => await wifiOnly.Get.ToTask(None) == false);
				await Until(() => Task.FromResult(Preference(app, "wifi_only") == "False"));
			}
		}

		[Fact]
		public async Task Cancelling_the_question_keeps_wifi_only_on()
		{
			using (var app = AppHost.Start(link: Link))
			{
				var wifiOnly = app.Container.Resolve<IPersistenceService>().WifiOnlyDownload;
				await wifiOnly.Set.Execute(None, true);
				await OpenProfile(app);
				var toggle = await WifiOnlySwitch(app, on: true);
				// Answers Cancel this time. The switch must show on again and the stored value
				// must stay true.
				MessageDialog.Answer = dialog => dialog.Commands.Single(c => Equals(c.Id, MessageDialogResult.Cancel));

				await app.OnUiThread(() => toggle.IsOn = false);

				await WifiOnlySwitch(app, on: true);
				Assert.True(await wifiOnly.Get.ToTask(None));
			}
		}

		[Fact]
		public async Task Wifi_only_turned_off_at_the_second_visit_of_the_profile_page_is_shown_at_the_next_and_sent_to_the_server()
		{
			using (var app = AppHost.Start(link: Link))
			{
				await app.Container.Resolve<IPersistenceService>().WifiOnlyDownload.Set.Execute(None, true);
				// Waits for the server to have the true value before the first visit, so the later
				// False can only come from the toggle.
				await Until(() => Task.FromResult(Preference(app, "wifi_only") == "True"));
				await OpenProfile(app);
				await WifiOnlySwitch(app, on: true);
				// A system back request leaves the profile page, so the second OpenProfile is a
				// new visit.
				await app.OnUiThread(() => SystemNavigationManager.GetForCurrentView().RaiseBackRequested());
				await OpenProfile(app);
				var toggle = await WifiOnlySwitch(app, on: true);
				MessageDialog.Answer = dialog => dialog.Commands.Single(c => Equals(c.Id, MessageDialogResult.OK));

				await app.OnUiThread(() => toggle.IsOn = false);

				await Until(() => Task.FromResult(Preference(app, "wifi_only") == "False"));
				await app.OnUiThread(() => SystemNavigationManager.GetForCurrentView().RaiseBackRequested());
				// A third visit must show the switch off, read back from the stored value.
				await OpenProfile(app);
				await WifiOnlySwitch(app, on: false);
			}
		}

		[Fact]
		public async Task Resetting_the_progress_once_confirmed_clears_it()
		{
			using (var app = AppHost.Start(link: Link))
			{
				app.WaitForPage<MainPage>();
				var progress = app.Container.Resolve<IPersistenceService>().Progress;
				// Builds a single completed progress record for the reading activity of
				// lesson-101.
				var done = (Progress)Progress.Default.WithItemId("act-101-reading").WithLessonId("lesson-101").WithType("readingActivity").WithStatus((int)ProgressStatus.Completed).WithVersion(1);
				await progress.Set.Execute(None, ImmutableList.Create(done));
				await OpenProfile(app);
				// The reset dialog is answered with its Accept command.
				MessageDialog.Answer = dialog => dialog.Commands.Single(c => Equals(c.Id, MessageDialogResult.Accept));

				await app.Tap("ClearProgress");

				// The comparison != false counts a null list as cleared too.
				await Until(async () => (await progress.Get.ToTask(None))?.IsEmpty != false);
			}
		}

		[Fact]
		public async Task Help_opens_the_help_site_in_the_browser()
		{
			using (var app = AppHost.Start(link: Link))
			{
				await OpenProfile(app);
				// Counts the intents started so far, so only those started by the tap are checked.
				var before = Android.App.Device.Started.Count;

				await app.Tap("ShowHelp");
				await Until(() => Task.FromResult(Android.App.Device.Started.Count > before));

				// Single requires that the tap started exactly one intent.
				var started = Android.App.Device.Started.Skip(before).Single();
				Assert.Equal(Android.Content.Intent.ActionView, started.Action);
				Assert.Equal("https://www.help-center.example/support/", started.Data.ToString());
			}
		}

		[Fact]
		public async Task A_changed_preference_is_saved_in_the_server_profile()
		{
			using (var app = AppHost.Start(link: Link))
			{
				// Starts from no bookmarks, so the server's bookmarks preference is the empty
				// string before the tap.
				await app.Container.Resolve<IPersistenceService>().Bookmarks.Set.Execute(None, ImmutableList<string>.Empty);
				app.WaitForPage<MainPage>();
				await Until(() => Task.FromResult(Preference(app, "bookmarks") == ""));
				await OpenLesson(app, "lesson-102");

				await app.Tap("Bookmark");

				await Until(() => Task.FromResult(Preference(app, "bookmarks") == "lesson-102"));
			}
		}

		[Fact]
		public async Task The_about_page_shows_the_version_opens_its_links_and_the_credits_page_the_server_credits()
		{
			using (var app = AppHost.Start(link: Link))
			{
				await OpenProfile(app);
				await app.Tap("NavigateToAbout");
				app.WaitForPage<AboutPage>();
				var before = Android.App.Device.Started.Count;
				var links = await app.OnUiThread(() => app.Elements().OfType<Windows.UI.Xaml.Controls.TextBlock>().SelectMany(t => t.Inlines).OfType<Windows.UI.Xaml.Documents.Hyperlink>().ToArray());

				// All with a lambda that always returns true clicks every hyperlink in document
				// order.
				await app.OnUiThread(() => links.All(l => { l.PerformClick(); return true; }));

				// The version text must start with the assembly's four-part version followed by "
				// (".
				Assert.StartsWith(typeof(LearnEnglish.Application).Assembly.GetName().Version.ToString(4) + " (", (string)Value(app, "AppVersion"));
				// Any intent that is not a view action maps to null, which breaks the sequence
				// comparison. The order of the links matters.
				Assert.Equal(
					new[] { "http://www.publisher.example/region", "http://www.learning-publisher.example/", "http://www.publisher.example", "https://apps.ted.com/", "https://www.ted.com/" },
					Android.App.Device.Started.Skip(before).Select(i => i.Action == Android.Content.Intent.ActionView ? i.Data.ToString() : null));

				await app.Tap("NavigateToCredits");
				app.WaitForPage<CreditsPage>();
				// The credits are sorted before the comparison, so the server's order does not
				// matter.
				var credits = await Avvm<CreditsData[]>(app, "Credits");

				Assert.Equal(
					new[] { "<p>Speaker: Maya Grant. Stand-in lesson.</p>", "<p>Speaker: Tom Reyes. Stand-in lesson.</p>" },
					credits.Select(c => c.CreditsHtml).OrderBy(c => c));
			}
		}

		[Fact]
		public async Task Choosing_another_environment_in_the_diagnostics_changes_the_configuration_and_logs_out()
		{
			using (var app = AppHost.Start(link: Link))
			{
				var environment = app.Container.Resolve<IDiagnosticsService>().Environment;
				var original = await environment.Get.ToTask(None);
				// Chooses whichever of Qa and Development is not the current environment, so the
				// change is real.
				var chosen = original == ConfigurationType.Qa ? ConfigurationType.Development : ConfigurationType.Qa;
				// The finally block puts the stored environment back even when an assertion fails.
				try
				{
					await OpenProfile(app);
					// The profile page's diagnostics button stays collapsed: no view model attaches the [IsDiagnosticsEnabled] that shows it.
					await app.Tap("NavigateToDiagnostics");
					var diagnostics = app.WaitForPage<DiagnosticsPage>().DataContext;
					// Reads the page's non-public SelectedEnvironment property by reflection. This
					// throws if the property is missing.
					var selected = (State<ConfigurationType>)diagnostics.GetType().GetProperty("SelectedEnvironment", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(diagnostics);
					await Until(async () => await selected.Get.ToTask(None) == original);
					// The stored environment keeps flowing into the choice while the page starts; a user picks a moment later.
					await Task.Delay(1000);
					MessageDialog.Answer = dialog => dialog.Commands.Single(c => Equals(c.Id, MessageDialogResult.OK));

					var picking = app.Tap("PickEnvironment");
					app.WaitForPage<EnvironmentPage>();
					await app.TapItem<ConfigurationType>(e => e == chosen);
					await picking;

					// Confirming the change leads back to the landing page, which shows the
					// log-out.
					app.WaitForPage<LandingPage>();
					var configuration = await app.Container.Resolve<IConfigurationService>().Configuration.ToTask(None);
					// The configuration's root address must match the chosen environment.
					Assert.Equal(chosen == ConfigurationType.Qa ? "https://u-api.lessons.example/" : "https://d-api.lessons.example/", configuration.RootUri.ToString());
				}
				finally
				{
					await environment.Set.Execute(None, original);
				}
			}
		}

		/// <summary>
		/// Starts from the main page, as every caller expects, and returns the profile page once it
		/// shows.
		/// </summary>
		private static async Task<ProfilePage> OpenProfile(AppHost app)
		{
			app.WaitForPage<MainPage>();
			await app.Tap("NavigateToProfile");
			return app.WaitForPage<ProfilePage>();
		}

		/// <summary>The profile page's Wi-Fi only switch, once it shows the given value.</summary>
		private static Task<ToggleSwitch> WifiOnlySwitch(AppHost app, bool on)
			=> app.Until(() => app.Elements().OfType<ToggleSwitch>().FirstOrDefault(t => AppHost.BoundPath(t, ToggleSwitch.IsOnProperty) == "[WifiOnlyDownload]" && t.IsOn == on), $"The Wi-Fi only switch is not {(on ? "on" : "off")}.");

		/// <summary>A preference of the profile the server keeps for the signed-in student.</summary>
		private static string Preference(AppHost app, string key)
			=> (string)app.Server.SavedProfile("1001")?["preferences"]?[key];
	}
}
