using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Concurrency
{
	/// <summary>
	/// Provide schedulers to use in the current app
	/// </summary>
	public interface ISchedulers
	{
		/// <summary>
		/// The UI dispatcher
		/// </summary>
		IScheduler Dispatcher { get; }

		/// <summary>
		/// A scheduler on a background thread
		/// </summary>
		IScheduler ThreadPool { get; }
	}
}
