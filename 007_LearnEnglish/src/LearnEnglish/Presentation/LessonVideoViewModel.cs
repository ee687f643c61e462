/*
 * Exposes whether the lesson video has been watched, as a lazily built bool feed derived from the
 * item progress passed to the base class.
 */
using System;
using System.Linq;
using LearnEnglish.Client;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using Uno;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
    [Bindable, global::Umbrella.Feeds.GeneratedFeeds]
    public partial class LessonVideoViewModel : AbstractLessonActivityViewModel
    {
        /// <summary>
        /// True when the progress entry for the lesson id has a non-zero status. No entry gives 0,
        /// which means not watched, and two entries with that id make SingleOrDefault throw.
        /// </summary>
        [LazyFeed]
        Feed<bool> IsWatched => FromAsync(
                async (ct, progress) => (progress.SingleOrDefault(p => p.ItemId == Lesson.Id)?.Status ?? 0) != 0
            ).With(ItemProgress);


        public LessonVideoViewModel(LessonData lesson, Feed<Business.Progress[]> progress) : base(lesson, progress)
        {
            Build(vmb => vmb
                .Properties(pb => pb
                    .Attach(IsWatched)
                )
            );
        }
    }
}
