using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Concurrency
{
	/// <summary>
	/// Provides the schedulers used by the application
	/// </summary>
	public interface ISchedulersProvider
	{
		/// <summary>
		/// Current Scheduler used by the application
		/// </summary>
		IScheduler Default { get; }

		/// <summary>
		/// Gets information about the scheduler of the caller, e.g. whether it is on the Dispatcher.
		/// </summary>
		ISchedulerInfo GetCurrentSchedulerInfo();
	}
}
