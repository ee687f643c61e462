using System;
using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// A scheduled action whose state is not typed, so that wrapping schedulers can pass it on
	/// without knowing its type.
	/// </summary>
	public delegate IDisposable CoreScheduledAction(IScheduler scheduler, object state);

	public static class CoreScheduledActionExtensions
	{
		public static CoreScheduledAction AsCoreScheduledAction<TState>(this Func<IScheduler, TState, IDisposable> action)
			=> (scheduler, state) => action(scheduler, (TState)state);

		public static IDisposable ScheduleCore(this IScheduler scheduler, object state, CoreScheduledAction action)
			=> scheduler.Schedule(state, (s, st) => action(s, st));

		public static IDisposable ScheduleCore(this IScheduler scheduler, object state, TimeSpan dueTime, CoreScheduledAction action)
			=> scheduler.Schedule(state, dueTime, (s, st) => action(s, st));

		public static IDisposable ScheduleCore(this IScheduler scheduler, object state, DateTimeOffset dueTime, CoreScheduledAction action)
			=> scheduler.Schedule(state, dueTime, (s, st) => action(s, st));
	}
}
