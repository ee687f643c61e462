/*
 * Exposes the lesson service's credits as a feed, keeping only entries with non-blank CreditsHtml
 * sorted by SpeakersNames; the constructor resolves the service and attaches the feed before
 * calling Initialize.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using LearnEnglish.Business;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using Umbrella.Feeds;
using Umbrella.Patterns.Criteria;
using Umbrella.Patterns.Laziness;
using Umbrella.Query;

namespace LearnEnglish.Presentation
{
    [GeneratedFeeds]
    public partial class CreditsPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Filled by Resolve in the constructor; the feed selector invokes it, so it must be
        /// resolved before the feed reads it.
        /// </summary>
        private Func<ILessonService> _lessonService;

        /// <summary>
        /// Each list the service emits is filtered and sorted again, so entries with blank credits
        /// never reach the page.
        /// </summary>
        private Feed<Client.CreditsData[]> Credits { get; } = GetFeed(that =>
            that._lessonService()
                .Credits
                .Select(cl => cl.Where(c => !string.IsNullOrWhiteSpace(c.CreditsHtml)).OrderBy(c => c.SpeakersNames).ToArray()));

        public CreditsPageViewModel()
        {
            this.Build(b => b
                .Services(sb => sb
                    .Resolve(out _lessonService))
                .Properties(pb => pb
                    .AttachAvvm(Credits)));

            Initialize();
        }
    }
}
