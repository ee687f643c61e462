/*
 * View model for an activity where the learner puts items into sequence. On first load it builds
 * item view models from the activity and marks each one right or wrong. Items are pre-sorted into
 * correct order when the first progress status is OK. When the view reports a new order through
 * OrderChanged, the state is replaced, every item is rechecked, and progress is saved as OK or
 * ToReview. Per-item progress comes from the Progress feed given to the constructor.
 */
using LearnEnglish.Business;
using LearnEnglish.Client;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Navigation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Feeds;
using Uno.Extensions;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	[Bindable]
	[GeneratedFeeds]
	public partial class ReorderPageViewModel : ActivityPageBaseViewModel
	{
		private Func<global::Umbrella.Navigation.Presentation.INavigationController> _navigationController;
		private Func<IProgressService> _progressService;

		public ReorderPageViewModel(LessonData lesson, ActivityData activity, Feed<Progress[]> progress) : base(lesson, activity, progress)
		{
			Build(b => b
				.Services(sb => sb
					.Resolve(out _navigationController)
					.Resolve(out _progressService))
				.Properties(p => p
					.Attach(ActivityProgress)
					.Attach(OrderingItems)
					.Attach(OrderingItemsState)
					.Attach(Title, () => Activity.Title))
				.ActiveCommands(acb => acb
					.Attach(OrderChanged))
				.Loaded(OnLoaded)
			);
		}

		private async Task OnLoaded(CancellationToken ct, bool firstLoad)
		{
			if (firstLoad)
			{
				// Only the initial order is checked here; later orders are checked in
				// OrderChanged.
				VerifyItemsOrder(await OrderingItems.ToTask(ct));
			}
		}

		private Feed<ReorderItemViewModel[]> OrderingItems { get; } = GetFeed(that => that.FeedFromAsync(async ct =>
		{
			var progress = await that.ActivityProgress.ToTask(ct);
			var items = that.Activity.Items.Select(item => that.CreateItemViewModel(() => new ReorderItemViewModel(item)));

			// Only the first status counts: with statuses [OK, 0], items are shown sorted by
			// CorrectOrder, otherwise in the activity's own order.
			return progress[0] == (int)ProgressStatus.OK
				? items.OrderBy(item => item.Item.CorrectOrder).ToArray()
				: items.ToArray();
		}));

		private State<ReorderItemViewModel[]> OrderingItemsState { get; } = GetState(that => that.StateFromFeed(that.OrderingItems));

		private State<int> SelectedIndex { get; } = GetState(that => that.StateFromValue(0));

		protected override Feed<int[]> ActivityProgress { get; } = GetFeed(that => that
			.FeedFromAsync(async (CancellationToken ct, Progress[] val) =>
			{
				var itemsIds = that.Activity.GetIds();
				// Each item id maps to its status, or 0 when it has none. An activity without item
				// ids yields a single status, looked up by the activity's own id.
				return itemsIds.Any()
					? itemsIds.Select(id => val.SingleOrDefault(p => p.ItemId == id)?.Status ?? 0).ToArray()
					: new[] { val.SingleOrDefault(p => p.ItemId == that.Activity.Id)?.Status ?? 0 };
			})
			.With(that.Progress));

		protected IDynamicProperty<string> Title => this.GetProperty<string>();

		private Feed<bool> IsLastQuestion { get; } = GetFeed(that => 
			from s in that.SelectedIndex.Get
			select s == 0
		);

		private Intent<object[], Unit> OrderChanged { get; } = GetIntent(that => that.IntentFromAsync<object[]>(async (ct, reorderedItems) =>
		{
			var items = reorderedItems.Select(item => (ReorderItemViewModel)item).ToArray();
			// The new array replaces the state whatever its previous value was.
			await that.OrderingItemsState.Update(ct, default(ReorderItemViewModel[]), (option, x) => items);

			var isItemOrderOK = that.VerifyItemsOrder(items);
			await that.UpdateProgress(ct, isItemOrderOK ? ProgressStatus.OK : ProgressStatus.ToReview);
		}));

		private bool VerifyItemsOrder(ReorderItemViewModel[] reorderedItems)
		{
			var allItems = reorderedItems.Select(vm => vm.Item).ToArray();
			var isItemOrderOK = true;
			foreach (var item in reorderedItems)
			{
				// CorrectOrder is 1-based, so an item at index 2 is correct only when its
				// CorrectOrder is 3.
				var isCorrect = item.Item.CorrectOrder == allItems.IndexOf(item.Item) + 1;
				item.IsCorrect.Value.OnNext(isCorrect);
				// Using &= instead of returning early lets every item receive its IsCorrect flag.
				isItemOrderOK &= isCorrect;
			}
			return isItemOrderOK;
		}

		private async Task UpdateProgress(CancellationToken ct, ProgressStatus progressStatus)
		{
			// _progressService holds a factory resolved in the constructor, so it is invoked here
			// to obtain the service.
			await _progressService()
				.ActivityProgress
				.Execute(ct, (Lesson, Activity, progressStatus));
		}		
	}
}
