using System;
using Uno.Extensions;
using System.Reactive.Concurrency;
using Windows.UI.Core;
using velneNex.Umbrella.Extensions.Linq;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;

namespace velneNex.Umbrella.Presentation.Extensions
{
	public static class DispatcherSchedulerExtensions
	{
		/// <summary>
		/// Ensures that this scheduler returns a scheduler which never requeue, even if it's not the UI thread.
		/// </summary>
		/// <param name="scheduler">The scheduler.</param>
		/// <param name="priority">CoreDispatcherPriority passed to the dispatch</param>
		/// <returns>A Scheduler which never requeue, even if it's not the UI thread</returns>
		public static IScheduler NoRequeue(this IScheduler scheduler, DispatcherPriority priority = DispatcherPriority.Normal)
		{
			if (scheduler == null)
			{
				throw new ArgumentNullException(nameof(scheduler));
			}

			var source = scheduler;
			var inner = source as IWrappingScheduler;
			// Unwraps nested wrapping schedulers down to the innermost one, so the no-requeue
			// behaviour is applied to the underlying dispatcher and not stacked on top of a
			// wrapper.
			while (inner?.Inner != null)
			{
				source = inner.Inner;
				inner = source as IWrappingScheduler;
			}

			return source.ToNoRequeue(priority);
		}

		/// <summary>
		/// Ensures that the provided scheduler is not a ui dispatcher and returns a scheduler which never requeue
		/// even if it's not the UI thread.
		/// </summary>
		/// <param name="scheduler">The scheduler.</param>
		/// <param name="priority">The priority.</param>
		/// <returns>
		/// A Scheduler which never requeue, even if it's not the UI thread
		/// </returns>
		private static IScheduler ToNoRequeue(this IScheduler scheduler, DispatcherPriority priority)
		{
			// The priority argument is not passed on; the wrapper uses whatever priority the
			// unwrapped scheduler already has.
			return new NoRequeueScheduler(scheduler);
		}

		/// <summary>
		/// Runs work inline when the calling thread already has dispatcher access, and otherwise
		/// defers to the parent, so work is only queued when the thread has to change.
		/// </summary>
		private class NoRequeueScheduler : IScheduler
		{
			private readonly IScheduler _parent;

			public NoRequeueScheduler(IScheduler scheduler)
			{
				this._parent = scheduler.Validation().NotNull(nameof(scheduler));
			}

			/// <summary>
			///		gets the time now for the current scheduler.
			/// </summary>
			public DateTimeOffset Now => _parent.Now;

			/// <summary>
			/// 	If already on dispatcher thread, invokes the action immediately, otherwise schedules with dispatcher.
			/// </summary>
			/// <typeparam name="TState">The type of the state.</typeparam>
			/// <param name="state">The state.</param>
			/// <param name="action">The action.</param>
			/// <returns></returns>
			public IDisposable Schedule<TState>(TState state, Func<IScheduler, TState, IDisposable> action)
			{
				return this.ScheduleCore(state, action.AsCoreScheduledAction());
			}

			public IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
			{
				return this.ScheduleCore(state, dueTime, action.AsCoreScheduledAction());
			}

			public IDisposable Schedule<TState>(TState state, DateTimeOffset dueTime, Func<IScheduler, TState, IDisposable> action)
			{
				return this.ScheduleCore(state, dueTime, action.AsCoreScheduledAction());
			}

			public IDisposable ScheduleCore(object state, DateTimeOffset dueTime, CoreScheduledAction action)
			{
				// A due time that is now or already past counts as immediate, for example a due
				// time 5 ms in the past gives a negative difference and runs inline on the UI
				// thread.
				return dueTime - this.Now <= TimeSpan.Zero
					? this.ScheduleCore(state, action)
					: this._parent.ScheduleCore(state, dueTime, action);
			}

			public IDisposable ScheduleCore(object state, TimeSpan dueTime, CoreScheduledAction action)
			{
				// A zero or negative relative delay is treated as immediate; only positive delays
				// are handed to the parent's timer.
				return dueTime <= TimeSpan.Zero
					? this.ScheduleCore(state, action)
					: this._parent.ScheduleCore(state, dueTime, action);
			}

			public IDisposable ScheduleCore(object state, CoreScheduledAction action)
			{
				var hasAccess = DesignTimeHelper.HasDispatcherAccess;
				// When called inline, the action receives this wrapper, so any scheduling it does
				// from inside keeps the same no-requeue behaviour.
				return hasAccess ? action(this, state) : _parent.ScheduleCore(state, action);
			}
		}
	}

}
