using System;
using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Events
{
	/// <summary>
	/// An <see cref="EventManager{THandler, TArgs}"/> whose handlers are always called on one scheduler
	/// (e.g. the dispatcher), whatever thread raises the event.
	/// </summary>
	public class SingleSchedulerEventManager<THandler, TArgs> : EventManager<THandler, TArgs>
		where THandler : class
	{
		private readonly IScheduler _scheduler;

		public SingleSchedulerEventManager(object owner, Func<THandler, Action<object, TArgs>> raiseSelector, IScheduler scheduler, bool isWeak = false)
			: base(owner, raiseSelector, isWeak)
		{
			_scheduler = scheduler ?? throw new ArgumentNullException(nameof(scheduler));
		}

		/// <summary>
		/// Schedules the call; the arguments are built there, and only if a handler is registered then.
		/// </summary>
		public override void Raise(Func<TArgs> args)
		{
			_scheduler.Schedule(() => base.Raise(args));
		}
	}
}
