/*
 * Waits for the first signal from an injected observable, then clears navigation and shows the
 * forced update page. The constructor stores the navigation factory, the signal source and a
 * scheduler, falling back to Schedulers.Default, and then runs Initialize. Start must be called
 * afterwards to schedule the wait. Any failure is logged as a warning rather than rethrown.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Business.Services;
using LearnEnglish.Presentation;
using LearnEnglish.Validation;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using Uno.Logging;
using Uno.Extensions;
using System.Reactive;
using System.Reactive.Linq;
using Umbrella.Feeds;
using Umbrella.Navigation.Presentation;
using System.Reactive.Subjects;
using System.Threading;
using System.Reactive.Concurrency;
using System.Reactive.Threading.Tasks;

namespace LearnEnglish.Business
{
	[GeneratedFeeds]
	partial class UpdateService : IUpdateService
	{
		/// <summary>
		/// Held as a factory so the controller is only resolved when the signal arrives, not at
		/// construction.
		/// </summary>
		readonly Func<INavigationController> _navigationController;
		readonly IObservable<Unit> _preconditionFailedObserver;

		readonly IScheduler _scheduler;
		/// <summary>
		/// Stays null until Start runs, so InnerDispose uses a null check and tolerates disposal
		/// before Start.
		/// </summary>
		IDisposable _preconditionFailed;

		public UpdateService(Func<INavigationController> navigationController
			, IObservable<Unit> preconditionFailedObserver
			, IScheduler scheduler = null)
		{
			_navigationController = navigationController;
			_preconditionFailedObserver = preconditionFailedObserver;
			_scheduler = scheduler ?? Schedulers.Default;
			Initialize();
		}

		public void Start()
		{
			_preconditionFailed = _scheduler.Schedule(ProcessPreconditionFailed);
		}

		async Task ProcessPreconditionFailed(CancellationToken ct)
		{
			try
			{
				// Only the first value matters, and later signals are ignored. An observable that
				// completes without a value makes FirstAsync throw, which ends in the warning
				// below.
				await _preconditionFailedObserver.FirstAsync(ct);
				await _navigationController().NavigateToAndClearAsync<ForceUpdatePageViewModel>(ct, () => new ForceUpdatePageViewModel(), false);
			}
			catch (Exception ex)
			{
				this.Log().WarnIfEnabled(() => "Error in ProcessUnauthorizedResponses() process.", ex);
			}
		}

		[Uno.DisposeMethod]
		public void InnerDispose()
		{
			// Runs from the Dispose(true) path and disposes the handle that Start stored.
			_preconditionFailed?.Dispose();
		}
	}
}
