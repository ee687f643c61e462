/*
 * Turns the item progress from the base class into a lazily built feed of status integers for this
 * activity. The constructor stores the activity before attaching the feed. The feed reads that
 * activity later to choose which progress entries to use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LearnEnglish.Business;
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
    public partial class LessonActivityViewModel : AbstractLessonActivityViewModel
    {
        public ActivityData Activity { get; private set; }

        [LazyFeed]
        Feed<int[]> Progress => FromAsync(
                async (ct, val) =>
                {
                    var ids = Activity.GetIds();
                    if (Enumerable.Any(ids))
                    {
                        var ret = new List<int>();
                        foreach (var id in ids)
                        {
                            // A missing entry counts as status 0, so there is one slot per id. For
                            // example, ids [4,7] with only item 7 at status 2 gives [0,2].
                            ret.Add(val.SingleOrDefault(p => p.ItemId == id)?.Status ?? 0);
                        }

                        return ret.ToArray();
                    }
                    else
                    {
                        // With no ids, the result is a one-element array for the activity's own
                        // id.
                        return new[]{val.SingleOrDefault(p => p.ItemId == Activity.Id)?.Status ?? 0};
                    }
                }
            ).With(ItemProgress);


        public LessonActivityViewModel(LessonData lesson, ActivityData activity, Feed<LearnEnglish.Business.Progress[]> progress) : base(lesson, progress)
        {
            Activity = activity;
            
            Build(vmb => vmb
                .Properties(pb => pb
                    .Attach(Progress)
                )
            );
        }
    }
}
