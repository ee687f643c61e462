using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
using LearnEnglish.Views.Content.Activities;
using velneNex.Umbrella.Presentation.ActiveCommands;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Xunit;

namespace Tests.Jobs
{
	/// <summary>The lesson jobs of a signed-in student, through the app's start and container against the stand-in server.</summary>
	[Collection("App")]
	public class LessonJobsTests
	{
		private const string Link = "ngl-lewtt://login?auth_token=link-1001&environment=https%3A%2F%2Fapi.learnenglish.example%2F";

		[Fact]
		public async Task The_main_page_lists_the_server_lessons()
		{
			using (var app = AppHost.Start(link: Link))
			{
				app.WaitForPage<MainPage>();

				var lessons = await Avvm<LessonItemViewModel[]>(app, "Lessons");

				Assert.Equal(new[] { "lesson-101", "lesson-102" }, lessons.Select(l => l.Lesson.Id).OrderBy(id => id));
			}
		}

		[Fact]
		public async Task Opening_a_lesson_shows_its_activities()
		{
			using (var app = AppHost.Start(link: Link))
			{
				await OpenLesson(app, "lesson-101");

				var activities = await Activities(app);

				Assert.Equal(new[] { "act-101-reading", "act-101-choice", "act-101-order" }, activities.OfType<LessonActivityViewModel>().Select(a => a.Activity.Id));
				Assert.Single(activities.OfType<LessonVideoViewModel>());
			}
		}

		[Fact]
		public async Task A_bookmark_is_kept_in_the_preferences_until_removed()
		{
			using (var app = AppHost.Start(link: Link))
			{
				app.WaitForPage<MainPage>();
				var lesson = (await Avvm<LessonItemViewModel[]>(app, "Lessons")).Single(l => l.Lesson.Id == "lesson-102").Lesson;
				var bookmarking = (ViewModelBase)await app.OnUiThread(() => ((ViewModelBase)app.ViewModel)["BookmarkingViewModel"]);
				var bookmarks = app.Container.Resolve<IPersistenceService>().Bookmarks.Get;

				await Active(app, bookmarking, "Bookmark", lesson);
				await Until(async () => (await bookmarks.ToTask(CancellationToken.None))?.Contains("lesson-102") == true);

				await Active(app, bookmarking, "RemoveBookmark", lesson);
				await Until(async () => (await bookmarks.ToTask(CancellationToken.None))?.Contains("lesson-102") == false);
			}
		}

		[Fact]
		public async Task A_reorder_is_complete_once_in_the_right_order()
		{
			using (var app = AppHost.Start(link: Link))
			{
				await app.Container.Resolve<IPersistenceService>().ClearProgress.Execute(CancellationToken.None);
				await OpenActivity(app, "lesson-101", "act-101-order");
				app.WaitForPage<ReorderPage>();
				ReorderItemViewModel[] items = null;
				await Until(() => Task.FromResult((items = Value(app, "OrderingItems") as ReorderItemViewModel[]) != null));
				var ordered = items.OrderBy(i => i.Item.CorrectOrder).ToArray();

				await Active(app, null, "OrderChanged", ordered.Reverse().Cast<object>().ToArray());
				await Until(() => Task.FromResult((Value(app, "ActivityProgress") as int[])?[0] == (int)ProgressStatus.ToReview));

				await Active(app, null, "OrderChanged", ordered.Cast<object>().ToArray());
				await Until(() => Task.FromResult((Value(app, "ActivityProgress") as int[])?[0] == (int)ProgressStatus.OK));
			}
		}

		private static async Task OpenLesson(AppHost app, string id)
		{
			app.WaitForPage<MainPage>();
			var lesson = (await Avvm<LessonItemViewModel[]>(app, "Lessons")).Single(l => l.Lesson.Id == id);
			await app.Execute("ShowLesson", lesson);
			app.WaitForPage<LessonPage>();
		}

		private static async Task OpenActivity(AppHost app, string lessonId, string activityId)
		{
			await OpenLesson(app, lessonId);
			var activity = (await Activities(app)).OfType<LessonActivityViewModel>().Single(a => a.Activity.Id == activityId);
			await app.Execute("ShowActivity", activity);
		}

		private static async Task<AbstractLessonActivityViewModel[]> Activities(AppHost app)
			=> (await Avvm<BindableGroup<LessonKey, AbstractLessonActivityViewModel>[]>(app, "LessonSummary")).SelectMany(g => g).ToArray();

		/// <summary>The first value of a view model's async value property, as the view asks for it.</summary>
		private static async Task<T> Avvm<T>(AppHost app, string name) where T : class
		{
			IAsyncValueViewModel<T> avvm = null;
			await Until(async () => (avvm = await app.OnUiThread(() => ((ViewModelBase)app.ViewModel)[name] as IAsyncValueViewModel<T>)) != null);
			avvm.ViewInitialized();
			return await avvm.FullState.Select(s => s.ValueContext?.Value).OfType<T>().FirstAsync().Timeout(AppHost.Timeout);
		}

		/// <summary>Runs an active command of the view model (the page's when none is given) and checks that it succeeded.</summary>
		private static async Task Active(AppHost app, ViewModelBase viewModel, string name, object parameter = null)
		{
			var execution = await app.OnUiThread(() => ((IActiveCommand)(viewModel ?? (ViewModelBase)app.ViewModel)[name]).StartExecute(parameter));
			Assert.Equal(ActiveCommandResult.Successful, await execution.ExecutionTask.WaitAsync(AppHost.Timeout));
		}

		private static object Value(AppHost app, string name)
			=> app.OnUiThread(() => ((ViewModelBase)app.ViewModel)[name]).Result;

		private static async Task Until(Func<Task<bool>> condition)
		{
			var end = DateTime.UtcNow + AppHost.Timeout;
			while (!await condition())
			{
				Assert.True(DateTime.UtcNow < end, "The expected state was not reached.");
				await Task.Delay(50);
			}
		}
	}
}
