using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Windows.UI.Xaml.Controls.Primitives;
using Xunit;

namespace Tests.Jobs
{
	/// <summary>Steps that the job tests share: a signed-in start, opening lessons and activities, reading view model values.</summary>
	public static class Steps
	{
		public const string Link = "ngl-lewtt://login?auth_token=link-1001&environment=https%3A%2F%2Fapi.learnenglish.example%2F";

		/// <summary>Taps the lesson's item on the main page.</summary>
		public static async Task OpenLesson(AppHost app, string id)
		{
			app.WaitForPage<MainPage>();
			await app.TapItem<LessonItemViewModel>(l => l.Lesson.Id == id);
			app.WaitForPage<LessonPage>();
		}

		/// <summary>Opens the lesson, then taps the activity's item on the lesson page.</summary>
		public static async Task OpenActivity(AppHost app, string lessonId, string activityId)
		{
			await OpenLesson(app, lessonId);
			await app.TapItem<LessonActivityViewModel>(a => a.Activity.Id == activityId);
		}

		/// <summary>The activities that the lesson page lists.</summary>
		public static Task<AbstractLessonActivityViewModel[]> Activities(AppHost app) => Items<AbstractLessonActivityViewModel>(app);

		/// <summary>The items that the lists of the shown page (or of the given element) show, once there are some.</summary>
		public static Task<T[]> Items<T>(AppHost app, object root = null) where T : class
			=> app.Until(() => app.Elements(root).OfType<SelectorItem>().Select(i => i.Content ?? i.DataContext).OfType<T>().ToArray() is var items && items.Length > 0 ? items : null, $"{app.Page?.GetType().Name} lists no {typeof(T).Name}.");

		/// <summary>The first value of a view model's async value property, as the view asks for it (the test goes on outside the app's notification).</summary>
		public static async Task<T> Avvm<T>(AppHost app, string name) where T : class
		{
			IAsyncValueViewModel<T> avvm = null;
			await Until(async () => (avvm = await app.OnUiThread(() => ((ViewModelBase)app.ViewModel)[name] as IAsyncValueViewModel<T>)) != null);
			avvm.ViewInitialized();
			return await avvm.FullState.Select(s => s.ValueContext?.Value).OfType<T>().FirstAsync().Timeout(AppHost.Timeout).ObserveOn(TaskPoolScheduler.Default);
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
