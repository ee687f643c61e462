using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Extensions
{
	public static class SchedulerAsyncExtensions
	{
		/// <summary>
		/// Starts <paramref name="action"/> on the scheduler. Disposing the result cancels its
		/// token (and the start, if it has not run yet). A failure other than the cancellation is
		/// logged.
		/// </summary>
		public static IDisposable Schedule(this IScheduler scheduler, Func<CancellationToken, Task> action)
		{
			var cancellation = new CancellationDisposable();
			var start = scheduler.Schedule(async () =>
			{
				try
				{
					await action(cancellation.Token);
				}
				catch (OperationCanceledException) when (cancellation.IsDisposed)
				{
				}
				catch (Exception error)
				{
					typeof(SchedulerAsyncExtensions).Log().Error("A scheduled task failed.", error);
				}
			});

			return new CompositeDisposable(start, cancellation);
		}
	}
}
