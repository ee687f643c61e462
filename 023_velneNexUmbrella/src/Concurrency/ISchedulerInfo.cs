/*
 * Reports whether the caller is on a dispatcher, its thread id, and a dispatcher scheduler.
 */
using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Concurrency
{
	public interface ISchedulerInfo
	{
		bool IsOnDispatcher { get; }

		int? DispatcherThreadId { get; }

		IScheduler GetDispatcher(DispatcherKind requestedKind = default(DispatcherKind));
	}
}
