using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
using velneNex.Umbrella.Presentation.ActiveCommands;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Xunit;

namespace Tests.Jobs
{
	/// <summary>Steps that the job tests share: a signed-in start, opening lessons and activities, reading view model values.</summary>
	public static class Steps
	{
		public const string Link = "ngl-lewtt://login?auth_token=link-1001&environment=https%3A%2F%2Fapi.learnenglish.example%2F";

		public static async Task OpenLesson(AppHost app, string id)
		{
			app.WaitForPage<MainPage>();
			var lesson = (await Avvm<LessonItemViewModel[]>(app, "Lessons")).Single(l => l.Lesson.Id == id);
			await app.Execute("ShowLesson", lesson);
			app.WaitForPage<LessonPage>();
		}

		public static async Task OpenActivity(AppHost app, string lessonId, string activityId)
		{
			await OpenLesson(app, lessonId);
			var activity = (await Activities(app)).OfType<LessonActivityViewModel>().Single(a => a.Activity.Id == activityId);
			await app.Execute("ShowActivity", activity);
		}

		public static async Task<AbstractLessonActivityViewModel[]> Activities(AppHost app)
			=> (await Avvm<BindableGroup<LessonKey, AbstractLessonActivityViewModel>[]>(app, "LessonSummary")).SelectMany(g => g).ToArray();

		/// <summary>The first value of a view model's async value property, as the view asks for it (the test goes on outside the app's notification).</summary>
		public static async Task<T> Avvm<T>(AppHost app, string name) where T : class
		{
			IAsyncValueViewModel<T> avvm = null;
			await Until(async () => (avvm = await app.OnUiThread(() => ((ViewModelBase)app.ViewModel)[name] as IAsyncValueViewModel<T>)) != null);
			avvm.ViewInitialized();
			return await avvm.FullState.Select(s => s.ValueContext?.Value).OfType<T>().FirstAsync().Timeout(AppHost.Timeout).ObserveOn(TaskPoolScheduler.Default);
		}

		/// <summary>Runs an active command of the view model (the page's when none is given) and checks that it succeeded.</summary>
		public static async Task Active(AppHost app, ViewModelBase viewModel, string name, object parameter = null)
		{
			var execution = await app.OnUiThread(() => ((IActiveCommand)(viewModel ?? (ViewModelBase)app.ViewModel)[name]).StartExecute(parameter));
			Assert.Equal(ActiveCommandResult.Successful, await execution.ExecutionTask.WaitAsync(AppHost.Timeout));
		}

		public static object Value(AppHost app, string name)
			=> app.OnUiThread(() => ((ViewModelBase)app.ViewModel)[name]).Result;

		public static async Task Until(Func<Task<bool>> condition)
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
