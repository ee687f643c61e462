/*
 * Moves a learner through a lesson by opening the page view model that matches each activity.
 * NavigateToLessonActivity opens the lesson video when no activity is given, reopens the activity
 * if it is unfinished, and otherwise moves on. NavigateToNextActivity looks through the lesson's
 * Before list first, then the video, then the After list, skipping finished items, and goes back
 * when nothing is left. Each public method awaits the progress feed once to get a snapshot for
 * these checks, while the page view models receive the feed itself.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using Umbrella.Environment.ApplicationState;
using Umbrella.Navigation;
using Umbrella.Navigation.Presentation;
using Uno.Extensions;
using Uno.Logging;

namespace LearnEnglish.Presentation
{
    public static class NavigationControllerExtensions
    {
        public static async Task NavigateToActivity(this INavigationController controller,
            CancellationToken ct,
            Client.LessonData lesson,
            Client.ActivityData activity,
            velneNex.Umbrella.Patterns.Feeds.Feed<Business.Progress[]> progress,
            bool selectFirstUnanswered = false)
        {
            // Several types share SingleAnswerPageViewModel. An unknown type string only logs an
            // error, so the returned task completes without any page being opened.
            switch (activity.Type)
            {
                case "readingActivity":
                    await controller.NavigateToAsync(ct, () => new ReadingPageViewModel(lesson, activity, progress));
                    break;
                case "orderingActivity":
                    await controller.NavigateToAsync(ct, () => new ReorderPageViewModel(lesson, activity, progress));
                    break;
                case "fillInTheBlankActivity":
                case "multipleChoiceActivity":
                case "dichotomousActivity":
                    await controller.NavigateToAsync(ct, () => new SingleAnswerPageViewModel(lesson, activity, progress, selectFirstUnanswered));
                    break;
                case "audioActivity":
                    await controller.NavigateToAsync(ct, () => new AudioPageViewModel(lesson, activity, progress, selectFirstUnanswered));
                    break;
                case "evaluationMatrixActivity":
                    await controller.NavigateToAsync(ct, () => new EvaluationMatrixPageViewModel(lesson, activity, progress, selectFirstUnanswered));
                    break;
                default:
                    controller.Log().ErrorIfEnabled(() => "No navigation defined for activity " + activity.Type, null);
                    break;
            }
        }

        public static async Task NavigateToLessonActivity(this INavigationController controller, CancellationToken ct, Client.LessonData lesson, Client.ActivityData activity, velneNex.Umbrella.Patterns.Feeds.Feed<Business.Progress[]> progress)
        {
            var currentProgress = await progress.ToTask(ct);

            if (activity == null)
            {
                await controller.NavigateToAsync(ct, () => new VideoPageViewModel(lesson, progress));
            }
            else
            {
                // The activity counts as unfinished if any of its ids still needs work. It is then
                // reopened with selectFirstUnanswered set to true.
                if (IsActivityNotCompleted(activity, currentProgress))
                {
                    await NavigateToActivity(controller, ct, lesson, activity, progress, true);
                }
                else
                {
                    await NavigateToNextActivity(controller, ct, lesson, activity, progress);
                }
            }
        }

        public static async Task NavigateToNextActivity(this INavigationController controller, CancellationToken ct, Client.LessonData lesson, Client.ActivityData activity, velneNex.Umbrella.Patterns.Feeds.Feed<Business.Progress[]> progress, bool navigateFromActivity = true, bool navigateFromVideo = false)
        {
            var currentProgress = await progress.ToTask(ct);
            // Passing !navigateFromActivity as allowNull means that, when not leaving an activity,
            // an activity missing from Before still lets the search start at the first Before
            // item.
            var nextActivity = await GetNextActivity(ct, activity, lesson.Before, currentProgress, !navigateFromActivity);

            if (nextActivity != null)
            {
                await NavigateToActivity(controller, ct, lesson, nextActivity, progress, true);

                // The previous entry is only removed when navigation starts from an activity page.
                if (navigateFromActivity)
                {
                    await controller.RemovePreviousAsync(ct);
                }
            }
            else if (!navigateFromVideo && IsNotCompleted(lesson.Id, currentProgress) && (activity == null || (lesson.Before?.Contains(activity) ?? false)))
            {
                await controller.NavigateToAsync(ct, () => new VideoPageViewModel(lesson, progress));

                if (navigateFromActivity)
                {
                    await controller.RemovePreviousAsync(ct);
                }
            }
            else
            {
                // allowNull is true here, so a current activity from Before, or a null one, gives
                // index -1 and the search starts at the first After item.
                nextActivity = await GetNextActivity(ct, activity, lesson.After, currentProgress, true);

                if (nextActivity != null)
                {
                    await NavigateToActivity(controller, ct, lesson, nextActivity, progress, true);

                    if (navigateFromActivity)
                    {
                        await controller.RemovePreviousAsync(ct);
                    }
                }
                else
                {
                    // No unfinished step remains in either list, so navigation goes back instead
                    // of forward.
                    await controller.GoBackAsync(ct);
                }
            }
        }

        private static bool IsNotCompleted(string id, Business.Progress[] currentProgress)
        {
            // An id is unfinished if it has no progress record, or if any of its records is
            // Pending. Any other status counts as done.
            return currentProgress.None(p => p.ItemId.Equals(id)) ||
                   currentProgress.Any(p => p.ItemId.Equals(id) && p.Status == (int)Business.ProgressStatus.Pending);
        }

        private static bool IsActivityNotCompleted(Client.ActivityData activity, Business.Progress[] currentProgress)
        {
            // Activities made of several items are judged by their ids. If any one is unfinished,
            // the whole activity is. A null or empty id list falls back to the activity's own Id.
            var ids = activity.GetIds();
            
            if (ids.Safe().Any())
            {
                if (ids.Any(i => IsNotCompleted(i, currentProgress)))
                {
                    return true;
                }
            }
            else if (IsNotCompleted(activity.Id, currentProgress))
            {
                return true;
            }

            return false;
        }

        async static Task<Client.ActivityData> GetNextActivity(CancellationToken ct, Client.ActivityData currentActivity, System.Collections.Generic.IList<Client.ActivityData> activityList, Business.Progress[] currentProgress, bool allowNull)
        {
            if (activityList == null)
            {
                return null;
            }
            // Only items after the current one are checked. For example, with [A, B, C] and
            // current B, only C is examined. An activity missing from the list gives -1, which
            // returns null unless allowNull is set; if it is set, A, B and C are all checked.
            var index = activityList.IndexOf(currentActivity);

            if (index >= 0 || allowNull)
            {
                for (var i = index + 1; i < activityList.Count; i++)
                {
                    var activity = activityList[i];
                    if(IsActivityNotCompleted(activity, currentProgress))
                    {
                        return activity;
                    }
                }
            }

            return null;
        }
    }
}
