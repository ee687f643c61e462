/*
 * Runs the app's business services with its real serializer, its file persisters and a local
 * lesson server. AppFixture lazily builds one container shared by every test and serves the
 * serializer resolved from it, persisters, analytics and fixed-value feeds. AppSerializationTests
 * round-trip auth data, lessons and transfer records through that serializer. AppServerTests sign
 * in through UserEndpoint, then build LessonService on endpoints aimed at the server. Once the
 * server is disposed, they read the same data back from the files LessonService wrote.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Net;
using System.Reactive.Concurrency;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Modules.Serialization;
using Umbrella.Social.Review;
using Umbrella.Web.Query.Interpreters;
using Uno.Serialization;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Persistence;
using velneNex.Umbrella.Web.Query;
using Xunit;

namespace Tests.App
{
	/// <summary>
	/// What the app's services need around them: its serializer, file persisters, analytics, feeds of fixed values.
	/// </summary>
	internal sealed class AppFixture : IFeedStore
	{
		/// <summary>
		/// Built on first use and then shared by every test, so the serialization module is
		/// initialized once; the environment service's context factory returns the Android
		/// application context.
		/// </summary>
		private static readonly Lazy<Container> _container = new Lazy<Container>(() =>
		{
			var container = new Container();
			SerializationModule.Initialize(container);
			container.Register<IQueryBuilderFactory>(new QueryBuilderFactory(container, TaskPoolScheduler.Default));
			container.Register<Umbrella.Environment.Environment.IEnvironmentService>(new Umbrella.Environment.Environment.EnvironmentService("LearnEnglish", ct => Task.FromResult(Android.App.Application.Context)));
			return container;
		});

		public static Container Container => _container.Value;

		/// <summary>
		/// Resolved from the shared container on each access.
		/// </summary>
		public static IObjectSerializer Serializer => Container.Resolve<IObjectSerializer>();

		public long Id => 1;

		public IScheduler Scheduler => Schedulers.Default;

		/// <summary>
		/// Wraps a fixed value in a feed owned by this store; the tests use it for configuration,
		/// auth data and query arguments.
		/// </summary>
		public Feed<T> Value<T>(T value) => this.FeedFromValue(value);

		/// <summary>
		/// The file lives in the not-backed-up folder, is decorated with defaultValue and is
		/// exposed as an observable persister on the default scheduler.
		/// </summary>
		public static IObservableDataPersister<T> Persister<T>(string file, T defaultValue)
			=> DataPersister.CreateFromFile<T>(FolderType.NotBackedUp, file, Serializer).DecorateWithDefaultValue(defaultValue).ToObservablePersister(Schedulers.Default);

		public static IGoogleAnalyticsService Analytics { get; } = new GoogleAnalyticsService(Schedulers.Default, "UA-XXXXXXXXX-X", true, false, name => name);

		/// <summary>
		/// Hands work a token that cancels after 20 seconds, so a request that hangs fails the test
		/// instead of blocking it.
		/// </summary>
		public static Task<T> Within<T>(Func<CancellationToken, Task<T>> work)
		{
			var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(20));
			return work(timeout.Token);
		}
	}

	public class AppSerializationTests
	{
		/// <summary>
		/// Base64url without padding: trailing '=' are dropped and '+', '/' become '-', '_'; for
		/// example 'ab+/cd==' becomes 'ab-_cd'.
		/// </summary>
		private static string Base64Url(string json) => Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

		[Fact]
		public void Sign_in_data_and_a_lesson_come_back_equal_through_the_generated_serializers()
		{
			var serializer = AppFixture.Serializer;
			// A three-segment token. Only the header and payload are built from JSON, and the
			// payload's sub is 1001, the value Claims.UserId is expected to give after the round
			// trip.
			var jwt = Base64Url("{\"alg\":\"HS256\"}") + "." + Base64Url("{\"sub\":\"1001\",\"iat\":1700000000,\"exp\":1700003600}") + ".c2ln";
			var auth = (AuthData)serializer.FromString($"{{\"access_token\":\"{jwt}\",\"refresh_token\":\"refresh-1\",\"expires_in\":3600}}", typeof(AuthData));

			// Writing and reading back must keep the access token unchanged and the refresh token
			// and lifetime intact.
			var authAgain = (AuthData)serializer.FromString(serializer.ToString(auth, typeof(AuthData)), typeof(AuthData));
			Assert.Equal("1001", authAgain.Claims.UserId);
			Assert.Equal(jwt, authAgain.AccessToken);
			Assert.Equal(("refresh-1", 3600), (authAgain.RefreshToken, authAgain.ExpiresIn));

			// Builders are converted to the immutable LessonData on assignment; the nested
			// downloads dictionary checks that a keyed map survives serialization.
			LessonData lesson = new LessonData.Builder
			{
				Id = "lesson-1",
				Version = 2,
				Title = "At the market",
				Video = new VideoData.Builder
				{
					SourceType = "hls",
					StreamUrl = "https://media.example/lesson-1.m3u8",
					StreamOffsets = new VideoOffsetsData.Builder { FromStart = 3, Transcript = 5 },
					Downloads = ImmutableDictionary<string, VideoDownloadData>.Empty
						.Add("highQuality", new VideoDownloadData.Builder { DownloadUrl = "https://media.example/lesson-1-hd.mp4", Size = 1234567, MimeType = "video/mp4" }),
				},
			};

			var lessonAgain = (LessonData)serializer.FromString(serializer.ToString(lesson, typeof(LessonData)), typeof(LessonData));
			Assert.Equal(lesson, lessonAgain);
			Assert.Equal(1234567, lessonAgain.Video.Downloads["highQuality"].Size);
			Assert.Equal(5, lessonAgain.Video.StreamOffsets.Transcript);
		}

		[Fact]
		public void A_saved_download_keeps_its_times_to_the_tick_and_a_record_saved_with_whole_seconds_still_reads()
		{
			var serializer = AppFixture.Serializer;
			// AddTicks(1234567) adds 0.1234567 s, since a tick is 100 ns, so a format keeping only
			// whole seconds or milliseconds would fail the equality below.
			var time = new DateTimeOffset(2026, 3, 4, 5, 6, 7, TimeSpan.FromHours(1)).AddTicks(1234567);
			var download = new Umbrella.Web.Transfer.DownloadData<AssetData> { Id = "d1", CreatedOn = time, UpdatedOn = time.AddTicks(1) };

			// The runtime type is passed, so the generic DownloadData<AssetData> serializer is
			// used both ways.
			var again = (Umbrella.Web.Transfer.DownloadData<AssetData>)serializer.FromString(serializer.ToString(download, download.GetType()), download.GetType());
			Assert.Equal((time, time.AddTicks(1)), (again.CreatedOn, again.UpdatedOn));

			// A record in a whole-second text form with an offset must still parse; it carries no
			// fraction, so it equals the time without the added ticks.
			var old = (Umbrella.Web.Transfer.DownloadData<AssetData>)serializer.FromString("{\"Id\":\"d1\",\"CreatedOn\":\"03/04/2026 05:06:07 +01:00\",\"UpdatedOn\":\"03/04/2026 05:06:07 +01:00\",\"IsDirectory\":false}", download.GetType());
			Assert.Equal(new DateTimeOffset(2026, 3, 4, 5, 6, 7, TimeSpan.FromHours(1)), old.CreatedOn);
		}

		[Fact]
		public void A_queued_transfer_keeps_its_enqueue_date_to_the_tick()
		{
			var serializer = AppFixture.Serializer;
			// Same tick check with a zero offset, for the enqueue date of a transfer record.
			var transfer = new Umbrella.Web.Transfer.TransferData<AssetData> { Id = "t1", EnqueueDate = new DateTimeOffset(2026, 3, 4, 5, 6, 7, TimeSpan.Zero).AddTicks(1234567) };

			var again = (Umbrella.Web.Transfer.TransferData<AssetData>)serializer.FromString(serializer.ToString(transfer, transfer.GetType()), transfer.GetType());
			Assert.Equal(transfer.EnqueueDate, again.EnqueueDate);
		}
	}

	/// <summary>
	/// Tests in one xUnit collection run one after another, never in parallel with each other.
	/// </summary>
	[Collection("Queries")]
	public class AppServerTests
	{
		// The lessons' assets go to the documents folder: one of the tests' own, as a device has.
		static AppServerTests() => Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", System.IO.Directory.CreateTempSubdirectory("app-tests-documents-").FullName);

		/// <summary>
		/// HttpErrorResponseInterpreter is placed ahead of the generic HTTP error interpreter, so
		/// it handles error responses first; the sign-in test expects a
		/// LearnEnglishServerErrorException carrying the status and error code.
		/// </summary>
		private static readonly InterpreterBuilder _interpreters = InterpreterBuilder.DefaultPipeline
			.InsertInterpreterBefore<velneNex.Umbrella.Web.Query.Interpreters.HttpErrorInterpreter>(new HttpErrorResponseInterpreter());

		/// <summary>
		/// Each call gets a fresh feed pointing at this server's base URI, with RemoteOnly for both
		/// feeds and intents.
		/// </summary>
		private static Feed<ApiEndpointConfiguration> Configuration(StandIns.LessonServer server)
			=> new AppFixture().Value(new ApiEndpointConfiguration(AppFixture.Container)
			{
				RootUri = server.BaseUri,
				DefaultFeedFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
				DefaultIntentFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
			});

		private static UserEndpoint Users(StandIns.LessonServer server)
			=> new UserEndpoint(Configuration(server), () => (ISerializer)AppFixture.Serializer, _interpreters);

		[Fact]
		public async Task Sign_in_gives_the_claims_of_the_account_and_a_wrong_password_is_refused()
		{
			// Port 0 asks for a free port, which BaseUri then reports.
			using (var server = StandIns.LessonServer.Start(port: 0))
			{
				var users = Users(server);
				var auth = await AppFixture.Within(ct => users.Authenticate.Execute(ct, ("device-1", "student@learnenglish.test", "Lesson-1001")));
				Assert.Equal("1001", auth.Claims.UserId);
				Assert.NotNull(auth.RefreshToken);

				// A wrong password must come back as BadRequest with the error code invalid_grant.
				var refused = await Assert.ThrowsAsync<LearnEnglishServerErrorException>(() =>
					AppFixture.Within(ct => users.Authenticate.Execute(ct, ("device-1", "student@learnenglish.test", "wrong"))));
				Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
				Assert.Equal("invalid_grant", refused.Error.Error);
			}
		}

		[Fact]
		public async Task A_refreshed_token_is_a_new_one_for_the_same_user()
		{
			using (var server = StandIns.LessonServer.Start(port: 0))
			{
				var users = Users(server);
				var auth = await AppFixture.Within(ct => users.Authenticate.Execute(ct, ("device-1", "student@learnenglish.test", "Lesson-1001")));
				// Lets more than a second pass before refreshing, since the test requires the new
				// access token to differ from the first one.
				await Task.Delay(1100);
				var refreshed = await AppFixture.Within(ct => users.AuthenticationRefresh.Execute(ct, auth));
				Assert.Equal("1001", refreshed.Claims.UserId);
				Assert.NotEqual(auth.AccessToken, refreshed.AccessToken);
			}
		}

		/// <summary>
		/// Supplies LessonService with the given auth data as a fixed feed; every other member
		/// throws, so any use of them fails the test.
		/// </summary>
		private sealed class SignedIn : IAuthenticationService
		{
			public SignedIn(AuthData auth) => AuthenticationData = new AppFixture().Value(auth);
			public Feed<AuthData> AuthenticationData { get; }
			public Intent<(string username, string password), AuthData> Authenticate => throw new NotSupportedException();
			public Intent<Uri, AuthData> AuthenticateFromDeeplink => throw new NotSupportedException();
			public Intent<AuthData> Logout => throw new NotSupportedException();
			public Intent<string, System.Reactive.Unit> ResetPassword => throw new NotSupportedException();
			public IObservable<AuthData> GetAndObserveAuthenticationData() => throw new NotSupportedException();
		}

		/// <summary>
		/// Download quality is fixed to highQuality, the key the asset test looks up in the
		/// lesson's downloads.
		/// </summary>
		private sealed class Preferences : ISettingsService
		{
			public State<string> DownloadQuality { get; } = new AppFixture().StateFromValue("highQuality");
			public State<bool> IsWifiRequired => throw new NotSupportedException();
			public State<bool> IsSurveysEnabled => throw new NotSupportedException();
		}

		/// <summary>
		/// LessonService receives factories and creates its dependencies itself. The file names
		/// contain the user, so a second service built with the same user reads the files the first
		/// one wrote.
		/// </summary>
		private static LessonService Lessons(StandIns.LessonServer server, AuthData auth, string user)
		{
			return new LessonService(
				() => DataPersister.CreateFromFile<LessonSummaryData[]>(FolderType.NotBackedUp, $"app-tests-{user}-LessonSummaryData.json", AppFixture.Serializer).ToObservablePersister(Schedulers.Default),
				() => DataPersister.CreateFromFile<ImmutableDictionary<string, LessonData>>(FolderType.NotBackedUp, $"app-tests-{user}-LessonData.json", AppFixture.Serializer).ToObservablePersister(Schedulers.Default),
				() => new SignedIn(auth),
				() => new Preferences(),
				() => null,
				() => new ContentEndpoint(Configuration(server), _interpreters),
				() => new AssetsEndpoint(Configuration(server), AppFixture.Container),
				() => AppFixture.Analytics);
		}

		[Fact]
		public async Task The_lessons_are_listed_and_loaded_and_their_offline_copies_serve_once_the_server_is_gone()
		{
			var values = new AppFixture();
			// A fresh id per run keeps this test's lesson files apart from those of earlier runs.
			var user = Guid.NewGuid().ToString("N");
			// Declared outside the using header so that the disposed server can still be passed
			// below for the offline service's configuration.
			var server = StandIns.LessonServer.Start(port: 0);
			LessonSummaryData[] summaries;
			LessonData lesson;
			AuthData auth;
			using (server)
			{
				auth = await AppFixture.Within(ct => Users(server).Authenticate.Execute(ct, ("device-1", "student@learnenglish.test", "Lesson-1001")));
				var lessons = Lessons(server, auth, user);
				summaries = await AppFixture.Within(ct => lessons.Summaries.ToTask(ct));
				// The lesson is requested by the id of the first summary.
				lesson = await AppFixture.Within(ct => lessons.Lesson.With(values.Value(summaries[0].Id)).ToTask(ct));
				Assert.Equal(summaries[0].Title, lesson.Title);
				// The lesson's assets came with its summary: each file is fetched once, into the assets folder.
				var fetched = server.Received.Where(r => r.Route.StartsWith("assets/")).Select(r => r.Route).ToArray();
				Assert.All(lesson.Assets, a => Assert.Single(fetched, "assets/" + System.IO.Path.GetFileName(a.Url)));
				Assert.All(lesson.Assets, a => Assert.True(System.IO.File.Exists(FileHelper.GetLocalFilePath(a.Id))));

				// With highQuality chosen, the downloadable asset carries the lesson id and the
				// highQuality download URL.
				var asset = await AppFixture.Within(ct => lessons.DownloadableLessonAsset.With(values.Value(lesson)).ToTask(ct));
				Assert.Equal((lesson.Id, lesson.Video.Downloads["highQuality"].DownloadUrl), (asset.Id, asset.Url));
			}

			// A new service over the same user's files while the server is closed, so summaries
			// and the lesson must come from what the first service saved.
			var offline = Lessons(server, auth, user);
			Assert.Equal(summaries.Select(s => s.Id), (await AppFixture.Within(ct => offline.Summaries.ToTask(ct))).Select(s => s.Id));
			// Compared as a whole, so the saved copy must equal the lesson loaded online.
			Assert.Equal(lesson, await AppFixture.Within(ct => offline.Lesson.With(values.Value(lesson.Id)).ToTask(ct)));
		}

		[Fact]
		public async Task The_profile_saved_is_the_one_read_back()
		{
			using (var server = StandIns.LessonServer.Start(port: 0))
			{
				var users = Users(server);
				var auth = await AppFixture.Within(ct => users.Authenticate.Execute(ct, ("device-1", "student@learnenglish.test", "Lesson-1001")));
				// Bookmarks are kept as one preference string of ids separated by semicolons;
				// saving and reading back through the server must keep it unchanged.
				var profile = ProfileData.Default
					.WithPreferences(ImmutableDictionary<string, string>.Empty.Add("bookmarks", "lesson-1;lesson-2"))
					.ToImmutable();

				await AppFixture.Within(ct => users.SaveProfile.Execute(ct, (auth, profile)));
				var saved = await AppFixture.Within(ct => users.GetProfile.Execute(ct, auth));
				Assert.Equal("lesson-1;lesson-2", saved.Preferences["bookmarks"]);
			}
		}
	}
}
