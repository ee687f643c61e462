using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Client;
using Umbrella.Feeds;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// The ids of the surveys answered and skipped are kept in the preferences.
	/// </summary>
	[GeneratedFeeds]
	public partial class SurveyService : ISurveyService
	{
		private readonly Func<IPersistenceService> _persistenceService;

		public Feed<SurveyData, bool> IsAnswered { get; } = GetFeed(that => that.FeedFromAsync<SurveyData, bool>(
			(ct, survey) => Contains(ct, that._persistenceService().AnsweredSurveys, survey)));

		public Feed<SurveyData, bool> IsSkipped { get; } = GetFeed(that => that.FeedFromAsync<SurveyData, bool>(
			(ct, survey) => Contains(ct, that._persistenceService().SkippedSurveys, survey)));

		public Intent<SurveyData, Unit> SetAsAnswered { get; } = GetIntent(that => that.IntentFromAsync<SurveyData, Unit>(
			(ct, survey) => Add(ct, that._persistenceService().AnsweredSurveys, survey)));

		public Intent<SurveyData, Unit> SetAsSkipped { get; } = GetIntent(that => that.IntentFromAsync<SurveyData, Unit>(
			(ct, survey) => Add(ct, that._persistenceService().SkippedSurveys, survey)));

		public Intent<Unit> ClearSurveys { get; } = GetIntent(that => that.IntentFromAsync<Unit>(async ct =>
		{
			await that._persistenceService().AnsweredSurveys.Set(ct, ImmutableList<string>.Empty);
			await that._persistenceService().SkippedSurveys.Set(ct, ImmutableList<string>.Empty);
			return Unit.Default;
		}));

		public SurveyService(Func<IPersistenceService> persistenceService)
		{
			_persistenceService = persistenceService;
			Initialize();
		}

		private static async Task<bool> Contains(CancellationToken ct, State<ImmutableList<string>> surveys, SurveyData survey)
			=> (await surveys.Get.ToTask(ct))?.Contains(survey?.Id) ?? false;

		/// <summary>
		/// A survey is listed once, however often it is set.
		/// </summary>
		private static async Task<Unit> Add(CancellationToken ct, State<ImmutableList<string>> surveys, SurveyData survey)
		{
			await surveys.Update(ct, survey.Id, (current, id) =>
			{
				var list = current.SomeOrDefault() ?? ImmutableList<string>.Empty;
				return list.Contains(id) ? list : list.Add(id);
			});
			return Unit.Default;
		}
	}
}
