/*
 * Backs a library page with two child tabs, bookmarks and downloads, tracked by a selected-index
 * state that starts at 0. The ShowBookmarked and ShowDownloaded intents set that index to 0 or 1,
 * and the callbacks attached with them report the matching tab name to analytics. Services are
 * held as factory delegates, so each use calls the delegate.
 */
using Umbrella.Analytics.GoogleAnalytics;
using LearnEnglish.Business;
using Uno.Extensions;
using Umbrella.Feeds;
using Umbrella.Persistence;
using System.Threading;
using Uno;
using System;
using System.Reactive;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	[Bindable]
	[GeneratedFeeds]
	public partial class LibraryPageViewModel : ViewModelBase
	{
		#region Navigation

		/// <summary>
		/// Index 0 is the bookmarks tab and 1 the downloads tab, the same order in which the
		/// children are added in the constructor.
		/// </summary>
		private State<int> SelectedIndex { get; } = GetState(that => that.StateFromValue(0));

		private Intent<Unit> ShowBookmarked { get; } = GetIntent(that => that.SelectedIndex.CreateIntent(_ => 0));

		private Intent<Unit> ShowDownloaded { get; } = GetIntent(that => that.SelectedIndex.CreateIntent(_ => 1));
		#endregion

		private Func<ILessonService> _lessonService;
		private Func<ISynchronizationService> _preferencesService;
		private Func<IGoogleAnalyticsService> _analyticsService;

		public LibraryPageViewModel()
        {
			// Build assigns the three service delegates through out parameters, and the command
			// and load callbacks call them later.
			Build(b => b
                .Services(sb => sb
                    .Resolve(out _lessonService)
                    .Resolve(out _preferencesService)
                    .Resolve(out _analyticsService))
                .Children(cb => cb
                    .Add("BookmarksTab", () => new BookmarksTabViewModel())
                    .Add("DownloadsTab", () => new DownloadsTabViewModel())
				)
				.Properties(pb => pb
					.Attach(SelectedIndex)
                )
				.ActiveCommands(acb => acb
					.AttachWithDefaultErrors(ShowBookmarked, async (ct, ex) => _analyticsService().LogNavigation(nameof(BookmarksTabViewModel), null), async (ct, ex) => _analyticsService().LogNavigation(nameof(BookmarksTabViewModel), null))
					.AttachWithDefaultErrors(ShowDownloaded, async (ct, ex) => _analyticsService().LogNavigation(nameof(DownloadsTabViewModel), null), async (ct, ex) => _analyticsService().LogNavigation(nameof(DownloadsTabViewModel), null))
				)
				.Loaded(OnLoaded)
			);

			Initialize();
		}

		/// <summary>
		/// Logs the bookmarks tab on every load, whatever firstLoad is, matching the initial index
		/// of 0.
		/// </summary>
		private async System.Threading.Tasks.Task OnLoaded(CancellationToken ct, bool firstLoad)
		{
			_analyticsService().LogNavigation(nameof(BookmarksTabViewModel), null);
		}
	}
}
