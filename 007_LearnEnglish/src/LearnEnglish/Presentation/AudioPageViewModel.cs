/*
 * Runs a page of listening cards. Each card in the activity becomes a child view model that hosts
 * an audio player, and the page tracks the selected card, the progress for each card, moving
 * between cards and a welcome panel. Progress comes from the progress feed into ActivityProgress,
 * which turns it into one status per card. On first load, InitialSelectedIndex reads that array to
 * pick the starting card and sets SelectedItem, and its result is written to SelectedIndex. Only
 * after that is SelectedItemChanged bound to SelectedItem, so that each later change of selection
 * sends a stop signal to the players.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using Umbrella.ActiveCommands;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using System.Threading;
using System.Runtime.CompilerServices;
using Uno.Equality;
using Uno.Extensions;
using System.Linq;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
    [Bindable]
    [global::Umbrella.Feeds.GeneratedFeeds]
    public partial class AudioPageViewModel : ActivityPageBaseViewModel
    {
        /// <summary>
        /// Filled by the constructor's Build call through Resolve, which stores a factory for the
        /// service rather than an instance.
        /// </summary>
        private Func<IProgressService> _progressService;

        /// <summary>
        /// Set once by the constructor. When true, InitialSelectedIndex starts on the first card
        /// whose status is 0 instead of on card 0.
        /// </summary>
        private bool _selectFirstUnanswered;

        /// <summary>
        /// Holds the child view models built the first time Audios is evaluated, so later
        /// evaluations return the same instances and the same players.
        /// </summary>
        private AudioItemViewModel[] _audios;

        // Stops every player when the selected card changes
        private Intent<AudioItemViewModel, Unit> SelectedItemChanged { get; }
            = GetIntent<AudioItemViewModel, Unit>(that => that
                .IntentFromAsync<AudioItemViewModel, Unit>(async (ct, item) =>
                {
                    // Audios returns the cached array, so the stop signals reach the players that
                    // were already created.
                    var audios = await that.Audios.ToTask(ct);

                    foreach (var audio in audios)
                    {
                        // Pushes true on each child's Stop stream. The item parameter is not used,
                        // so the newly selected card receives the signal as well.
                        audio.Stop.Value.OnNext(true);
                    }

                    return Unit.Default;
                }));

        /// <summary>
        /// Index of the current card. OnLoaded writes it from InitialSelectedIndex, NextQuestion
        /// and PreviousQuestion change it, and IsFirstQuestion and IsLastQuestion read it.
        /// </summary>
        private State<int> SelectedIndex { get;  } = GetState<int>(that => that.State<int>());

        // We keep a reference to the progress value as we need to read it before the UI subscribe to the field.
        // But we load the value only when someone needs it (ActivityProgress is a Lazy one).
        // In order to make it differed, we also have to keep the ActivityProgress as an attached Feed (to make its evaluation depends on CacheScope).
        protected override Feed<int[]> ActivityProgress { get; }
            = GetFeed<int[]>(that => that
                .FeedFromAsync<Progress[], int[]>(async (ct, val) =>
                {
                    // In case the activity has multiple Ids (when ListeningCards > 1), we read the nth value
                    var ids = that.Activity.GetIds();
                    // With ids [a, b, c] and progress holding only b with status 2, the result is
                    // [0, 2, 0], in the same order as the ids.
                    if (ids.Any())
                    {
                        var progress = new List<int>();
                        foreach (var id in ids)
                        {
                            // A card with no progress entry yields 0. SingleOrDefault throws if
                            // two entries share the same ItemId.
                            progress.Add(val.SingleOrDefault(p => p.ItemId == id)?.Status ?? 0);
                        }

                        return progress.ToArray();
                    }
                    else
                    {
                        // With no ids, the array has exactly one element, taken from the
                        // activity's own Id.
                        return new[] { val.SingleOrDefault(p => p.ItemId == that.Activity.Id)?.Status ?? 0 };
                    }
                })
                .With(that.Progress, default(RefreshMode)));

        /// <summary>
        /// Takes its int[] input from the current ActivityProgress value through Capture, so
        /// callers pass nothing. OnLoaded runs it once on first load.
        /// </summary>
        private Intent<int> InitialSelectedIndex { get; }
            = GetIntent<int>(that => that
                .IntentFromAsync<int[], int>(async (ct, progress) =>
                {
                    // By default the first card is the starting card.
                    var selectedIndex = 0;
                    if (that._selectFirstUnanswered)
                    {
                        // IndexOf returns -1 when no status is 0, and Math.Max turns that into 0.
                        // For example, progress [2, 0, 1] gives 1 and [2, 2] gives 0.
                        selectedIndex = Math.Max((progress as IEnumerable<int>).IndexOf(0), 0);
                    }

                    var audios = await that.Audios.ToTask(ct);
                    // The chosen card goes into SelectedItem before OnLoaded stores the index, so
                    // the card and the index agree. audios must have an element at selectedIndex,
                    // otherwise the indexer throws.
                    await that.SelectedItem.Set.Execute(ct, audios[selectedIndex]);

                    return selectedIndex;
                })
                .Capture(that.ActivityProgress));

        /// <summary>
        /// Adds one to the current index, or to 0 when the state has no value yet. Neither this
        /// intent nor PreviousQuestion checks bounds; the ends are only exposed through
        /// IsFirstQuestion and IsLastQuestion.
        /// </summary>
        private Intent<Unit> NextQuestion { get; }
            = GetIntent<Unit>(that => that.SelectedIndex
                .CreateIntent(async (ct, currentOption) => currentOption.SomeOrDefault() + 1));

        /// <summary>
        /// Subtracts one the same way, so when the state has no value the result is -1.
        /// </summary>
        private Intent<Unit> PreviousQuestion { get; }
            = GetIntent<Unit>(that => that.SelectedIndex
                .CreateIntent(async (ct, currentOption) => currentOption.SomeOrDefault() - 1));

        /// <summary>
        /// True only when the index equals 0.
        /// </summary>
        private Feed<bool> IsFirstQuestion { get; }
            = GetFeed<bool>(that => that.SelectedIndex.Get
                .Select(s => s == 0));

        /// <summary>
        /// Compares against the number of listening cards: with 3 cards it is true at index 2, and
        /// with none it is true at -1.
        /// </summary>
        private Feed<bool> IsLastQuestion { get; }
            = GetFeed<bool>(that => that.SelectedIndex.Get
                .Select(s => s == that.Activity.ListeningCards.Count - 1));

        /// <summary>
        /// Current card. InitialSelectedIndex writes it first, and once OnLoaded has bound
        /// SelectedItemChanged, each value it produces stops the players.
        /// </summary>
        private State<AudioItemViewModel> SelectedItem { get; }
            = GetState<AudioItemViewModel>(that => that.State<AudioItemViewModel>());

        /// <summary>
        /// Does nothing itself. OnLoaded binds it so that running it sets ShowWelcome to false.
        /// </summary>
        private Intent<Unit> HideWelcome { get; }
            = GetIntent<Unit>(that => that.IntentFromAsync(async ct => Unit.Default));

        /// <summary>
        /// Its starting value is the result of DirectionContentHtml.HasValueTrimmed() on the
        /// activity.
        /// </summary>
        private State<bool> ShowWelcome { get; }
            = GetState<bool>(that => that.StateFromValue(that.Activity.DirectionContentHtml.HasValueTrimmed()));

        private Feed<AudioItemViewModel[]> Audios { get; }
            = GetFeed<AudioItemViewModel[]>(that => that.FeedFromAsync(async ct =>
            {
                // The array is built only once; any evaluation after the first skips this branch.
                if (that._audios == null)
                {
                    // Each audio card is a childVM to host a player
                    that._audios = that.ToChildViewModels(that.Activity);
                }

                return that._audios;
            }));


        /// <summary>
        /// lesson, activity and progress go to the base constructor, and selectFirstUnanswered only
        /// affects which card is chosen first.
        /// </summary>
        public AudioPageViewModel(LessonData lesson, ActivityData activity, Feed<Progress[]> progress, bool selectFirstUnanswered) 
            : base(lesson, activity, progress)
        {
            _selectFirstUnanswered = selectFirstUnanswered;

            // Registers the service, attaches the properties for binding and the commands as
            // active commands, and hooks OnLoaded to the load event. Audios is attached with
            // AttachAvvm; the others use Attach.
            Build(b => b
                .Services(sb => sb.Resolve<IProgressService>(out _progressService))
                .Properties(pb => pb
                    .AttachAvvm(Audios)
                    .Attach(ShowWelcome)
                    .Attach(ActivityProgress)
                    .Attach(SelectedIndex)
                    .Attach(IsFirstQuestion)
                    .Attach(IsLastQuestion)
                    .Attach(SelectedItem))
                .ActiveCommands(acb => acb
                    .Attach(HideWelcome)
                    .Attach(NextQuestion)
                    .Attach(PreviousQuestion))
                .Loaded(OnLoaded));
        }

        /// <summary>
        /// Called on every load, but does work only when firstLoad is true. The order matters:
        /// first the welcome binding, then the initial card and index, then the selection handler.
        /// </summary>
        private async Task OnLoaded(CancellationToken ct, bool firstLoad)
        {
            if (firstLoad)
            {
                // Capture(false) gives the setter the fixed value false each time HideWelcome
                // runs.
                ShowWelcome.Set.Capture(false).Bind(HideWelcome); // Hide only on first display
                // The inner Execute runs InitialSelectedIndex, which also sets SelectedItem. Its
                // returned index is then written to SelectedIndex.
                await SelectedIndex.Set.Execute(ct, await InitialSelectedIndex.Execute(ct));

                // We wait the UI to be updated before propagating the selected item
                SelectedItemChanged.Bind(SelectedItem.Get);
            }
        }


        /// <summary>
        /// Builds one child view model per listening card, in card order, each through
        /// CreateItemViewModel with a factory. Position i in the array matches index i in
        /// SelectedIndex.
        /// </summary>
        private AudioItemViewModel[] ToChildViewModels(ActivityData activity)
        {
            return activity.ListeningCards.Select(card => this.CreateItemViewModel(() => new AudioItemViewModel(Lesson, Activity, card))).ToArray();
        }

        /// <summary>
        /// Sends the same stop signal as SelectedItemChanged, but can be called from elsewhere in
        /// the assembly with its own cancellation token.
        /// </summary>
        internal async Task StopAudio(CancellationToken ct)
        {
            var items = await Audios.ToTask(ct);

            foreach (var item in items)
            {
                item.Stop.Value.OnNext(true);
            }
        }
    }

    partial class AudioPageViewModel
    {
        /// <summary>
        /// Wraps the factory in a lazy feed. CallerMemberName fills in the property being
        /// initialized, so each feed is named after its property and its factory receives the
        /// owning instance as that.
        /// </summary>
        [return: LazyFeed]
        private static Feed<T> GetFeed<T>(LazyFeedProperty<AudioPageViewModel, Feed<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
        {
            return new LazyFeed<AudioPageViewModel, T>(new LazyFeedProperty<AudioPageViewModel, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
        }

        /// <summary>
        /// Same as GetFeed, for a feed that takes an input value; it is marked
        /// FeedKind.FeedWithInput.
        /// </summary>
        [return: LazyFeed]
        private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<AudioPageViewModel, Feed<TIn, TOut>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
        {
            return new LazyFeed<AudioPageViewModel, TIn, TOut>(new LazyFeedProperty<AudioPageViewModel, Feed<TIn, TOut>>(name, FeedKind.FeedWithInput, factory, filePath, lineNumber));
        }

        /// <summary>
        /// Lazy collection feed; items must be reference types that implement IKeyEquatable.
        /// </summary>
        [return: LazyFeed]
        private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<AudioPageViewModel, CollectionFeed<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
            where T : class, IKeyEquatable<T>
        {
            return new LazyCollectionFeed<AudioPageViewModel, T>(new LazyFeedProperty<AudioPageViewModel, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
        }

        /// <summary>
        /// Collection feed with an input; the same item constraint applies to TOutItem.
        /// </summary>
        [return: LazyFeed]
        private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<AudioPageViewModel, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
            where TOutItem : class, IKeyEquatable<TOutItem>
        {
            return new LazyCollectionFeed<AudioPageViewModel, TIn, TOutItem>(new LazyFeedProperty<AudioPageViewModel, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeedWithInput, factory, filePath, lineNumber));
        }

        /// <summary>
        /// Lazy intent without a parameter, used by HideWelcome, NextQuestion, PreviousQuestion and
        /// InitialSelectedIndex.
        /// </summary>
        [return: LazyFeed]
        private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<AudioPageViewModel, Intent<TResult>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
        {
            return new LazyIntent<AudioPageViewModel, TResult>(new LazyFeedProperty<AudioPageViewModel, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
        }

        /// <summary>
        /// Lazy intent with a parameter, used by SelectedItemChanged, where the parameter is the
        /// selected card.
        /// </summary>
        [return: LazyFeed]
        private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<AudioPageViewModel, Intent<TParam, TResult>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
        {
            return new LazyIntent<AudioPageViewModel, TParam, TResult>(new LazyFeedProperty<AudioPageViewModel, Intent<TParam, TResult>>(name, FeedKind.IntentWithParameter, factory, filePath, lineNumber));
        }

        /// <summary>
        /// Lazy state, used for SelectedIndex, SelectedItem and ShowWelcome.
        /// </summary>
        [return: LazyFeed]
        private static State<T> GetState<T>(LazyFeedProperty<AudioPageViewModel, State<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
        {
            return new LazyState<AudioPageViewModel, T>(new LazyFeedProperty<AudioPageViewModel, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
        }

        /// <summary>
        /// Holds the feed form of OnLoaded; it stays null until the first successful call to
        /// OnLoadedAsFeed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        Feed<bool, Unit> __feedStore_OnLoaded_feed;
        /// <summary>
        /// Creates the wrapper only when called while a feed property is being evaluated, that is,
        /// when FeedPropertyInfo.FindCurrent is not null; otherwise it throws. The result is stored
        /// with Interlocked.Exchange and returned on later calls.
        /// </summary>
        Feed<bool, Unit> OnLoadedAsFeed()
        {
            if (this.__feedStore_OnLoaded_feed is null)
            {
                if (FeedPropertyInfo.FindCurrent() is null)
                {
                    throw new InvalidOperationException("You cannot use the method OnLoadedAsFeed() directly from your application code. You have to declare a feed property that wraps it, for instance: \r\nprivate Feed<bool, global::System.Reactive.Unit> OnLoaded { get; } = GetFeed(that => that.OnLoadedAsFeed());");
                }
                global::System.Threading.Interlocked.Exchange(ref this.__feedStore_OnLoaded_feed, this.FeedFromAsync<bool, Unit>(async (ct, firstLoad) => { await this.OnLoaded(ct, firstLoad); return Unit.Default; }, @"C:\__w\468\s\LearnEnglish.Android\obj\Release\90\g\FeedsGenerator\Presentation\AudioPageViewModel.g.cs", lineNumber: 230));
            }

            return this.__feedStore_OnLoaded_feed;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        Intent<bool, Unit> __feedStore_OnLoaded_intent;
        /// <summary>
        /// Same pattern as OnLoadedAsFeed, but wraps OnLoaded as an intent with its own cached
        /// field.
        /// </summary>
        Intent<bool, Unit> OnLoadedAsIntent()
        {
            if (this.__feedStore_OnLoaded_intent is null)
            {
                if (FeedPropertyInfo.FindCurrent() is null)
                {
                    throw new InvalidOperationException("You cannot use the method OnLoadedAsIntent() directly from your application code. You have to declare an intent property that wraps it, for instance: \r\nprivate Intent<bool, global::System.Reactive.Unit> OnLoaded { get; } = GetIntent(that => that.OnLoadedAsIntent());");
                }
                global::System.Threading.Interlocked.Exchange(ref this.__feedStore_OnLoaded_intent, this.IntentFromAsync<bool, Unit>(async (ct, firstLoad) => { await this.OnLoaded(ct, firstLoad); return Unit.Default; }, @"C:\__w\468\s\LearnEnglish.Android\obj\Release\90\g\FeedsGenerator\Presentation\AudioPageViewModel.g.cs", lineNumber: 259));
            }

            return this.__feedStore_OnLoaded_intent;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        Feed<Unit> __feedStore_StopAudio_feed;
        /// <summary>
        /// Same pattern, wrapping StopAudio as a feed that completes with Unit.Default once every
        /// player has been signalled.
        /// </summary>
        Feed<Unit> StopAudioAsFeed()
        {
            if (this.__feedStore_StopAudio_feed is null)
            {
                if (FeedPropertyInfo.FindCurrent() is null)
                {
                    throw new InvalidOperationException("You cannot use the method StopAudioAsFeed() directly from your application code. You have to declare a feed property that wraps it, for instance: \r\nprivate Feed<global::System.Reactive.Unit> StopAudio { get; } = GetFeed(that => that.StopAudioAsFeed());");
                }
                global::System.Threading.Interlocked.Exchange(ref this.__feedStore_StopAudio_feed, this.FeedFromAsync(async (ct) => { await this.StopAudio(ct); return Unit.Default; }, @"C:\__w\468\s\LearnEnglish.Android\obj\Release\90\g\FeedsGenerator\Presentation\AudioPageViewModel.g.cs", lineNumber: 288));
            }

            return this.__feedStore_StopAudio_feed;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        Intent<Unit> __feedStore_StopAudio_intent;
        /// <summary>
        /// Same pattern, wrapping StopAudio as an intent.
        /// </summary>
        Intent<Unit> StopAudioAsIntent()
        {
            if (this.__feedStore_StopAudio_intent is null)
            {
                if (FeedPropertyInfo.FindCurrent() is null)
                {
                    throw new InvalidOperationException("You cannot use the method StopAudioAsIntent() directly from your application code. You have to declare an intent property that wraps it, for instance: \r\nprivate Intent<global::System.Reactive.Unit> StopAudio { get; } = GetIntent(that => that.StopAudioAsIntent());");
                }
                global::System.Threading.Interlocked.Exchange(ref this.__feedStore_StopAudio_intent, this.IntentFromAsync(async (ct) => { await this.StopAudio(ct); return Unit.Default; }, @"C:\__w\468\s\LearnEnglish.Android\obj\Release\90\g\FeedsGenerator\Presentation\AudioPageViewModel.g.cs", lineNumber: 317));
            }

            return this.__feedStore_StopAudio_intent;
        }

        /// <summary>
        /// After the base class runs, gives each lazy property of this page this instance as its
        /// owner; that is the instance their factories receive as that.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeFeedsOverride()
        {
            base.InitializeFeedsOverride();
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.SelectedItemChanged).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.SelectedIndex).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.ActivityProgress).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.InitialSelectedIndex).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.NextQuestion).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.PreviousQuestion).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.IsFirstQuestion).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.IsLastQuestion).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.SelectedItem).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.HideWelcome).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.ShowWelcome).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<AudioPageViewModel>)(object)this.Audios).SetOwner(this);
        }

        /// <summary>
        /// After the base class runs, disposes each lazy property in the same order they were given
        /// owners; the null-conditional call skips any that is null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeFeedsOverride()
        {
            base.DisposeFeedsOverride();
            ((IDisposable)this.SelectedItemChanged)?.Dispose();
            ((IDisposable)this.SelectedIndex)?.Dispose();
            ((IDisposable)this.ActivityProgress)?.Dispose();
            ((IDisposable)this.InitialSelectedIndex)?.Dispose();
            ((IDisposable)this.NextQuestion)?.Dispose();
            ((IDisposable)this.PreviousQuestion)?.Dispose();
            ((IDisposable)this.IsFirstQuestion)?.Dispose();
            ((IDisposable)this.IsLastQuestion)?.Dispose();
            ((IDisposable)this.SelectedItem)?.Dispose();
            ((IDisposable)this.HideWelcome)?.Dispose();
            ((IDisposable)this.ShowWelcome)?.Dispose();
            ((IDisposable)this.Audios)?.Dispose();
        }
    }
}
