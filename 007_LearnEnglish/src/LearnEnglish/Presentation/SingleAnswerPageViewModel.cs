/*
 * Drives a single-answer quiz page. It wraps the activity's multiple-choice cards as questions and
 * tracks one selected card. From the progress feed it derives the selected index, first/last flags
 * and the answer already recorded for the selected card. Choosing an answer does four things: it
 * sets SelectedAnswer, shows feedback, records progress and logs an analytics event. A boolean
 * gate then blocks further answers until HideFeedback reopens it. Next and previous intents move
 * the selection within bounds. The constructor resolves services, attaches feeds and commands, and
 * binds SelectedAnswer to the recorded answer of each selected card.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uno.Extensions;
using Windows.UI.Notifications;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Extensions.IoC;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Extensions.ActiveCommands;
using velneNex.Umbrella.Presentation.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation.Extensions.DynamicProperties.Navigation;
using velneNex.Umbrella.Presentation.Extensions.DynamicProperties.Navigation.Light;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno;
using System.Runtime.CompilerServices;
using LearnEnglish.Business;
using LearnEnglish.Client;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Extensions.Navigation;

namespace LearnEnglish.Presentation
{
    [Windows.UI.Xaml.Data.Bindable]
    [Umbrella.Feeds.GeneratedFeedsAttribute]
    public partial class SingleAnswerPageViewModel : ActivityPageBaseViewModel
    {
        //Properties
        private State<bool> IsFeedbackVisible { get; } = GetState<bool>(that => that.State<bool>());
        /// <summary>
        /// Recomputes whenever the questions or the selected index change. Negative indexes are
        /// filtered out, so innerProgress is never read at -1. The progress array is read at the
        /// question's position, so entry i is taken as the progress of question i.
        /// </summary>
        private Feed<AnswerData> SelectedAnswerForCard { get; } = GetFeed<AnswerData>(that => that
            .FeedFromAsync<(SingleAnswerQuestionViewModel[] Questions, int Index), AnswerData>(async (ct, input) =>
            {
                var innerProgress = await that.InnerActivityProgress.ToTask(ct);
                var progressItem = innerProgress[input.Index];
                // Any nonzero status counts as answered. The entry's Value is then matched against
                // the card's answer ids, and FirstOrDefault gives null when no answer matches.
                if (progressItem.Status != 0)
                {
                    return input.Questions[input.Index].Card.Answers.FirstOrDefault(a => a.Id == progressItem.Value);
                }
                // An unanswered card yields null, which clears the shown answer through the
                // binding set up in the constructor.
                return null;
            })
            .With(that.Questions)
            .With(that.SelectedIndex.Where(x => x >= 0)));
        /// <summary>
        /// Starts from FirstSelectedCard and is afterwards replaced by the results of NextQuestion
        /// and PreviousQuestion.
        /// </summary>
        private State<SingleAnswerQuestionViewModel> SelectedCard { get; } = GetState<SingleAnswerQuestionViewModel>(that => that.StateFromFeed(that.FirstSelectedCard));
        /// <summary>
        /// Starts false and is only set to true, by NextQuestion and PreviousQuestion, so it stays
        /// on once the user has navigated.
        /// </summary>
        private State<bool> UseFlipviewAnimations { get; } = GetState<bool>(that => that.StateFromValue(false));

        /// <summary>
        /// The array keeps the card order of the activity, and every index-based feed below relies
        /// on that order.
        /// </summary>
        private Feed<SingleAnswerQuestionViewModel[]> Questions { get; } = GetFeed<SingleAnswerQuestionViewModel[]>(that => that.FeedFromAsync(async ct => that.Activity.MultipleChoiceCards.Select((card, index) => new SingleAnswerQuestionViewModel(that, card)).ToArray()));

        private Feed<SingleAnswerQuestionViewModel> FirstSelectedCard { get; } = GetFeed<SingleAnswerQuestionViewModel>(that => that
            .FeedFromAsync<SingleAnswerQuestionViewModel[], SingleAnswerQuestionViewModel>(async (ct, questions) =>
            {
                // Reads the current status-per-item array, one int per entry of
                // InnerActivityProgress.
                var progress = await that.ActivityProgress.ToTask(ct);
                if (that._selectFirstUnanswered)
                {
                    // Picks the first item whose status is 0. For example, statuses [2,0,0] select
                    // questions[1].
                    var firstUnanswered = progress.IndexOf(0);
                    if (firstUnanswered >= 0)
                    {
                        return questions[firstUnanswered];
                    }
                }
                // Used when the flag is off or every status is nonzero. For an empty question
                // array this yields null.
                return questions.FirstOrDefault();
            })
            .With(that.Questions));

        /// <summary>
        /// IndexOf gives -1 when the selected card is null or not in the array, which
        /// SelectedAnswerForCard filters out.
        /// </summary>
        private Feed<int> SelectedIndex { get; } = GetFeed<int>(that => that
            .FeedFromAsync<(SingleAnswerQuestionViewModel[] Questions, SingleAnswerQuestionViewModel Selected), int>(async (ct, input) => input.Questions.IndexOf(input.Selected))
            .With(that.Questions)
            .With(that.SelectedCard.Get.Select(x => x)));

        /// <summary>
        /// True only at index 0. A selection missing from the array gives -1 and so false.
        /// </summary>
        private Feed<bool> IsFirstQuestion { get; } = GetFeed<bool>(that => that
            .FeedFromAsync<(SingleAnswerQuestionViewModel[] Questions, SingleAnswerQuestionViewModel Selected), bool>(async (ct, input) => input.Questions.IndexOf(input.Selected) == 0)
            .With(that.Questions)
            .With(that.SelectedCard.Get));

        /// <summary>
        /// With 5 questions, index 4 equals 5 - 1 and gives true. With an empty array and a null
        /// selection, -1 equals 0 - 1, so this also reports true.
        /// </summary>
        private Feed<bool> IsLastQuestion { get; } = GetFeed<bool>(that => that
            .FeedFromAsync<(SingleAnswerQuestionViewModel[] Questions, SingleAnswerQuestionViewModel Selected), bool>(async (ct, input) => input.Questions.IndexOf(input.Selected) == input.Questions.Count() - 1)
            .With(that.Questions)
            .With(that.SelectedCard.Get));

        //Intents
        private Intent<(string Id,ProgressStatus Status), Unit> Answer { get; } = GetIntent<(string, ProgressStatus), Unit>(that => that._progressService().CardProgress.Capture(that.Lesson).Capture(that.Activity).Capture(that.SelectedCard.Get.Select<ActivityCardBase>(q => q.Card)));

        /// <summary>
        /// The returned question becomes the new SelectedCard value. Animations are switched on
        /// before the move.
        /// </summary>
        private Intent<Unit> NextQuestion { get; } = GetIntent<Unit>(that => that.SelectedCard
            .CreateIntent<SingleAnswerQuestionViewModel[]>(async (ct, currentOption, questions) =>
            {
                await that.UseFlipviewAnimations.Set.Execute(ct, true);
                var current = currentOption.SomeOrDefault(null);
                var index = questions.IndexOf(current);
                // At the last question the current card is returned, so the selection does not
                // move. An empty array also takes this branch, because 0 >= 0. If the current card
                // is not found, index -1 + 1 moves to questions[0].
                if (index + 1 >= questions.Count())
                {
                    return current;
                }
                return questions[index + 1];
            })
            .Capture(that.Questions));

        private Intent<Unit> PreviousQuestion { get; } = GetIntent<Unit>(that => that.SelectedCard
            .CreateIntent<SingleAnswerQuestionViewModel[]>(async (ct, currentOption, questions) =>
            {
                await that.UseFlipviewAnimations.Set.Execute(ct, true);
                var current = currentOption.SomeOrDefault(null);
                var index = questions.IndexOf(current);
                // Covers both index 0 and -1 (not found), keeping the current card in either case.
                if (index < 1)
                {
                    return current;
                }
                return questions[index - 1];
            })
            .Capture(that.Questions));

        private Intent<Unit> HideFeedback { get; } = GetIntent<Unit>(that => that.IntentFromAsync(async ct =>
        {
            // Clearing the gate before hiding the feedback re-enables SelectAnswer for the next
            // choice.
            that._gateAnswer = false;
            await that.IsFeedbackVisible.Set.Execute(ct, false);
        }));

        /// <summary>
        /// Each factory helper wraps a factory in a lazily built property. The property carries the
        /// caller's member name, file path and line number, plus a FeedKind matching the shape
        /// returned.
        /// </summary>
        [return: LazyFeedAttribute]
        private static Feed<T> GetFeed<T>(LazyFeedProperty<SingleAnswerPageViewModel, Feed<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
        {
            return new LazyFeed<SingleAnswerPageViewModel, T>(new LazyFeedProperty<SingleAnswerPageViewModel, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
        }

        [return: LazyFeedAttribute]
        private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<SingleAnswerPageViewModel, Feed<TIn, TOut>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
        {
            return new LazyFeed<SingleAnswerPageViewModel, TIn, TOut>(new LazyFeedProperty<SingleAnswerPageViewModel, Feed<TIn, TOut>>(name, FeedKind.ParametrizedArgument, factory, filePath, lineNumber));
        }

        [return: LazyFeedAttribute]
        private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<SingleAnswerPageViewModel, CollectionFeed<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
        {
            return new LazyCollectionFeed<SingleAnswerPageViewModel, T>(new LazyFeedProperty<SingleAnswerPageViewModel, CollectionFeed<T>>(name, FeedKind.CollectionFeedReadOnly, factory, filePath, lineNumber));
        }

        [return: LazyFeedAttribute]
        private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<SingleAnswerPageViewModel, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
        {
            return new LazyCollectionFeed<SingleAnswerPageViewModel, TIn, TOutItem>(new LazyFeedProperty<SingleAnswerPageViewModel, CollectionFeed<TIn, TOutItem>>(name, FeedKind.ParametrizedCollectionReadOnly, factory, filePath, lineNumber));
        }

        [return: LazyFeedAttribute]
        private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<SingleAnswerPageViewModel, Intent<TResult>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
        {
            return new LazyIntent<SingleAnswerPageViewModel, TResult>(new LazyFeedProperty<SingleAnswerPageViewModel, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
        }

        [return: LazyFeedAttribute]
        private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<SingleAnswerPageViewModel, Intent<TParam, TResult>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
        {
            return new LazyIntent<SingleAnswerPageViewModel, TParam, TResult>(new LazyFeedProperty<SingleAnswerPageViewModel, Intent<TParam, TResult>>(name, FeedKind.ParametrizedIntent, factory, filePath, lineNumber));
        }

        [return: LazyFeedAttribute]
        private static State<T> GetState<T>(LazyFeedProperty<SingleAnswerPageViewModel, State<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
        {
            return new LazyState<SingleAnswerPageViewModel, T>(new LazyFeedProperty<SingleAnswerPageViewModel, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
        }

        //Services
        Func<Umbrella.Navigation.Presentation.INavigationController> _navigationController;
        /// <summary>
        /// Services are held as Func values filled by Build and invoked at each use, as in
        /// _progressService() and _analyticsService().
        /// </summary>
        Func<IProgressService> _progressService;
        Func<ILessonService> _lessonService;
        Func<Umbrella.Analytics.GoogleAnalytics.IGoogleAnalyticsService> _analyticsService;

        /// <summary>
        /// Chooses between starting on the first unanswered question and starting on the first
        /// question.
        /// </summary>
        bool _selectFirstUnanswered;

        /// <summary>
        /// True from the moment an answer is accepted until HideFeedback runs or the answer
        /// pipeline throws.
        /// </summary>
        bool _gateAnswer;
        public SingleAnswerPageViewModel(LessonData lesson, ActivityData activity, Feed<Progress[]> progress, bool selectFirstUnanswered) : base(lesson, activity, progress)
        {
            _selectFirstUnanswered = selectFirstUnanswered;
            _gateAnswer = false;
            // Build resolves the services into the fields above and exposes the feeds, states and
            // intents to the bound view.
            Build(b =>
                  b.Services(sb => sb
                             .Resolve(out _navigationController)
                             .Resolve(out _progressService)
                             .Resolve(out _lessonService)
                             .Resolve(out _analyticsService))
                  .Properties(p => p
                              .AttachAvvm(Questions)
                              .Attach(ActivityProgress)
                              .Attach(SelectedCard)
                              .Attach(SelectedIndex)
                              .Attach(IsFirstQuestion)
                              .Attach(IsLastQuestion)
                              .Attach(SelectedAnswer)
                              .Attach(IsFeedbackVisible)
                              .Attach("UseFlipviewAnimations", UseFlipviewAnimations.Get))
                  .ActiveCommands(acb =>
                                acb.Attach(NextQuestion)
                                .Attach(PreviousQuestion)
                                .Attach(SelectAnswer)
                                .Attach(HideFeedback)));

            // Whenever SelectedAnswerForCard yields, SelectedAnswer takes its value. Moving to
            // another card therefore replaces the shown answer with that card's stored answer, or
            // null.
            SelectedAnswer.Set.Bind(SelectedAnswerForCard);
        }

        //Feeds
        protected override Feed<int[]> ActivityProgress { get; } = GetFeed<int[]>(that => that.InnerActivityProgress.Select(pl => pl.Select(p => p.Status).ToArray()));
        /// <summary>
        /// Aligns raw progress to the activity's item ids in their order, substituting a NotStarted
        /// default for missing ids. For example, ids [a,b] with progress only for b give [default,
        /// progress of b]. SingleOrDefault throws if two entries share one ItemId.
        /// </summary>
        private Feed<Progress[]> InnerActivityProgress { get; } = GetFeed<Progress[]>(that => that.FeedFromAsync<Progress[], Progress[]>(async (ct, val) =>
        {
            var ids = that.Activity.GetIds();
            if (ids.Any())
            {
                var output = new List<Progress>();
                foreach (var id in ids)
                {
                    output.Add(val.SingleOrDefault(p => p.ItemId == id) ?? LearnEnglish.Business.Progress.Default.WithStatus((int)ProgressStatus.NotStarted));
                }
                return output.ToArray();
            }
            else
            {
                // An activity without item ids gets a one-element array holding its own progress,
                // looked up by the activity id.
                return new[] { val.SingleOrDefault(p => p.ItemId == that.Activity.Id) ?? LearnEnglish.Business.Progress.Default.WithStatus((int)ProgressStatus.NotStarted) };
            }
        }).With(that.Progress));
        /// <summary>
        /// Starts null, meaning no answer is shown.
        /// </summary>
        private State<AnswerData> SelectedAnswer { get; } = GetState<AnswerData>(that => that.StateFromValue<AnswerData>(null));

        /// <summary>
        /// The intent parameter is the chosen answer, paired with the captured card of the current
        /// selection. Null selections are filtered out before the card is taken.
        /// </summary>
        private Intent<AnswerData, Unit> SelectAnswer { get; } = GetIntent<AnswerData, Unit>(that => that.IntentFromAsync(async (CancellationToken ct, (MultipleChoiceCardData MultipleChoice, AnswerData SelectedAnswer) input) =>
        {
            try
            {
                // Only the first answer after the gate opens is handled. Later calls return
                // Unit.Default without changing anything.
                if (that._gateAnswer == false)
                {
                    that._gateAnswer = true;
                    // The answer is set and awaited before the feedback is shown and the progress
                    // is written.
                    await that.SelectedAnswer.Set.Execute(ct, input.SelectedAnswer);
                    // Both the feedback change and the progress write start before either is
                    // awaited, so they run concurrently until the WhenAll below.
                    var tFeedback = that.IsFeedbackVisible.Set.Execute(ct, true);
                    // A correct answer marks the card Completed. A wrong one marks it InProgress,
                    // whose nonzero status still counts as answered in SelectedAnswerForCard.
                    var status = input.SelectedAnswer.IsCorrect ? ProgressStatus.Completed : ProgressStatus.InProgress;
                    var tAnswered = that.Answer.Execute(ct, (input.SelectedAnswer.Id, status));
                    // The event label follows the computed status. The activity title and the
                    // card's analytics title are passed under keys 3 and 4.
                    that._analyticsService().LogEvent("Activity", "Answer", status == ProgressStatus.Completed ? "correct" : "incorrect", null, new Dictionary<int, string>()
                                                     {
                                                     {3, that.Activity.Title },
                                                     {4, input.MultipleChoice.AnalyticsTitle}
                                                     });
                    await Task.WhenAll(tFeedback, tAnswered);
                }
            }
            catch
            {
                // A failure reopens the gate so another answer can be chosen, and the bare throw
                // passes the original exception on to the caller.
                that._gateAnswer = false;
                throw;
            }
            return Unit.Default;
        }).Capture(that.SelectedCard.Get.Where(q => q != null).Select(q => q.Card)));
    }
}
