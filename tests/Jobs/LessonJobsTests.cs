using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using LearnEnglish.Business;
using LearnEnglish.Client;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
using LearnEnglish.Views.Content.Activities;
using LearnEnglish.Views.Controls;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.ActiveCommands;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using static Tests.Jobs.Steps;
using Xunit;

namespace Tests.Jobs
{
	/// <summary>The lesson jobs of a signed-in student, through the app's start and container against the stand-in server.</summary>
	[Collection("App")]
	public class LessonJobsTests
	{

		[Fact]
		public async Task The_main_page_lists_the_server_lessons_with_their_title_and_progress()
		{
			using (var app = AppHost.Start(link: Link))
			{
				app.WaitForPage<MainPage>();

				var lessons = await Items<LessonItemViewModel>(app);

				Assert.Equal(new[] { "lesson-101", "lesson-102" }, lessons.Select(l => l.Lesson.Id).OrderBy(id => id));
				var item = await app.OnUiThread(() => app.Elements().OfType<SelectorItem>().First(i => i.DataContext == lessons[0]));
				await app.Until(() => new[] { lessons[0].Lesson.Title, "0%" }.Except(app.Elements(item).OfType<TextBlock>().Select(t => t.Text)).Any() ? null : item, "The item shows no title or progress.");
				// The version ribbon shows until the diagnostics switch hides it.
				Func<bool, Task> ribbon = visible => app.Until(() => app.Elements().OfType<TextBlock>().FirstOrDefault(t => AppHost.BoundPath(t, UIElement.VisibilityProperty) == "[IsVersionRibbonVisible]" && (t.Visibility == Visibility.Visible) == visible), "The ribbon does not follow the switch.");
				await ribbon(true);
				await app.Container.Resolve<IDiagnosticsService>().EnableRibbon.Set.Execute(CancellationToken.None, false);
				await ribbon(false);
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
				var bookmarks = app.Container.Resolve<IPersistenceService>().Bookmarks.Get;
				await OpenLesson(app, "lesson-102");

				await app.Tap("Bookmark");
				await Until(async () => (await bookmarks.ToTask(CancellationToken.None))?.Contains("lesson-102") == true);

				await app.Tap("Unbookmark");
				await Until(async () => (await bookmarks.ToTask(CancellationToken.None))?.Contains("lesson-102") == false);
			}
		}

		/// <summary>
		/// Drags a line of the reorder list to the height given (in pixels), as the user does: a touch goes down on the line,
		/// moves and comes up. The lines lie one under the other as the screen shows them (the stand-in lays nothing out),
		/// the list at the top given (in view units) on the screen.
		/// </summary>
		private static async Task Drag(AppHost app, int line, float toY, int top = 0)
		{
			var list = await app.Until(() => app.Elements().OfType<DragDropListView>().FirstOrDefault(l => app.Elements(l).OfType<ContentPresenter>().Any(c => c.Content is ReorderItemViewModel)), "The reorder page shows no lines.");
			await app.OnUiThread(() =>
			{
				var (lines, width, height, scale) = (app.Elements(list).OfType<ContentPresenter>().Where(c => c.Content is ReorderItemViewModel).ToArray(), 300, 40, Uno.UI.ViewHelper.Scale);
				list.Layout(0, (int)(top * scale), (int)(width * scale), (int)((top + lines.Length * height) * scale));
				for (var i = 0; i < lines.Length; i++)
				{
					lines[i].SetActualSize(new Windows.Foundation.Size(width, height));
					lines[i].Layout(0, (int)(i * height * scale), (int)(width * scale), (int)((i + 1) * height * scale));
				}
				foreach (var (action, y) in new[] { (MotionEventActions.Down, (top + (line + 0.5f) * height) * scale), (MotionEventActions.Move, toY), (MotionEventActions.Up, toY) })
				{
					list.DispatchTouchEvent(MotionEvent.Obtain(0, 0, action, width * scale / 2, y, 0));
				}
				return true;
			});
		}

		[Fact]
		public async Task A_reorder_is_complete_once_in_the_right_order()
		{
			using (var app = AppHost.Start(link: Link))
			{
				await app.Container.Resolve<IPersistenceService>().ClearProgress.Execute(CancellationToken.None);
				await OpenActivity(app, "lesson-101", "act-101-order");
				app.WaitForPage<ReorderPage>();

				// The lines first show in the right order: the first one is dragged below the last, then back to the top.
				await Drag(app, 0, 10000);
				await Until(() => Task.FromResult((Value(app, "ActivityProgress") as int[])?[0] == (int)ProgressStatus.ToReview));

				await Drag(app, 2, -10000);
				await Until(() => Task.FromResult((Value(app, "ActivityProgress") as int[])?[0] == (int)ProgressStatus.OK));
			}
		}

		[Fact]
		public async Task A_line_is_picked_up_in_a_list_lying_below_the_direction()
		{
			using (var app = AppHost.Start(link: Link))
			{
				await app.Container.Resolve<IPersistenceService>().ClearProgress.Execute(CancellationToken.None);
				await OpenActivity(app, "lesson-101", "act-101-order");
				app.WaitForPage<ReorderPage>();

				// The list lies below the bars and a direction of a few lines: its first line is dragged below the last.
				await Drag(app, 0, 10000, top: 160);
				await Until(() => Task.FromResult((Value(app, "ActivityProgress") as int[])?[0] == (int)ProgressStatus.ToReview));
			}
		}
	}
}
