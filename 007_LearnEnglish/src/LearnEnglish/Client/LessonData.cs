/*
 * Immutable lesson record compared by Id, holding lesson metadata, speakers, assets, activity
 * lists, a video and a survey. It derives two values: a readable list of speaker names, and a
 * count of exercises taken from the activity lists or the video.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using LearnEnglish.Business;
using Umbrella.Web.Serialization;
using Uno;
using Uno.Extensions;

namespace LearnEnglish.Client
{
	[GeneratedImmutable]
	public partial class LessonData
	{
		[EqualityKey]
		public string Id { get; }
		public int Version { get; }
		public string Title { get; }
		public string Level { get; }
		public ImmutableList<SpeakerData> Speakers { get; }
		/// <summary>
		/// Joins speaker names with commas and "and" before the last, so A, B, C gives "A, B and
		/// C". One speaker gives just that name, and a null or empty list gives an empty string.
		/// </summary>
		[SerializationIgnore]
		[EqualityIgnore]
		public string SpeakersNames =>
			 Speakers?.Any() == true
					? Speakers.Count() == 1
							? Speakers.Select(s => s.FullName).FirstOrDefault()
							: $"{string.Join(", ", Speakers.Select(s => s.FullName).Take(Speakers.Count() - 1))} and {Speakers.Select(s => s.FullName).LastOrDefault()}"
					: string.Empty;
		public ImmutableList<AssetData> Assets { get; }
		public string ThumbnailAssetId { get; }
		public virtual ImmutableList<LessonProgressionData> Progression { get; }
		public VideoData Video { get; }
		public string HeroQuote { get; }
		public string HeroQuoteAuthor { get; }
		public string HeroImageAssetId { get; }
		public string ActivitiesBackgroundAssetId { get; }
		public string WatchActivityCoverAssetId { get; }
		public ImmutableList<ActivityData> Before { get; }
		public ImmutableList<ActivityData> After { get; }
		public SurveyData Survey { get; }
		/// <summary>
		/// Count of individual activities (exercises)
		/// </summary>
		public int ActivitiesCount
		{
			get
			{
				if (Before == null)
				{
					// Each activity counts as its id count, but at least one.
					var activitiesCount = After?
					.Select(a => Math.Max(1, a.GetIds().Safe().Count())).Sum();
					// Only a null After reaches this branch, and then a video counts as one
					// exercise. An empty After sums to 0 and skips the video.
					if(activitiesCount == null)
					{
						return Video.SelectOrDefault(v => 1, 0);
					}
					return activitiesCount ?? 0;
				}
				// When Before is set, Before and After are both counted. An activity
				// with no ids still counts as one exercise.
				return Before.Select(a => Math.Max(1, a.GetIds().Safe().Count())).Sum()
					+ (After?.Select(a => Math.Max(1, a.GetIds().Safe().Count())).Sum() ?? 0);
			}
		} 
	}
}
