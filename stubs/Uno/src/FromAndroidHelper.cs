// Stand-in for the async helpers of the Uno utility libraries that the parts call on Rx types (parts 004, 006, 007, 008,
// 016, 030): running async work on a scheduler (cancellable forms beside IScheduler, token-less forms in Uno.Extensions),
// scheduling a cancellable task, and awaiting the first value of an observable sequence with a cancellation token.
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Uno;

namespace System.Reactive.Concurrency
{
	public static class SchedulerAsyncExtensions
	{
		/// <summary>
		/// Runs the async function on the scheduler and gives its result; a cancelled token cancels the returned task.
		/// </summary>
		public static Task<T> Run<T>(this IScheduler scheduler, FuncAsync<T> function, CancellationToken ct)
		{
			var completion = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
			var registration = ct.Register(() => completion.TrySetCanceled(ct));
			scheduler.Schedule(() => _ = RunCore());
			return completion.Task;

			async Task RunCore()
			{
				try
				{
					if (ct.IsCancellationRequested)
					{
						completion.TrySetCanceled(ct);
						return;
					}
					completion.TrySetResult(await function(ct));
				}
				catch (OperationCanceledException) when (ct.IsCancellationRequested)
				{
					completion.TrySetCanceled(ct);
				}
				catch (Exception error)
				{
					completion.TrySetException(error);
				}
				finally
				{
					registration.Dispose();
				}
			}
		}

		/// <summary>
		/// Runs the async action on the scheduler; a cancelled token cancels the returned task.
		/// </summary>
		public static Task Run(this IScheduler scheduler, ActionAsync action, CancellationToken ct)
			=> scheduler.Run<bool>(
				async ct2 =>
				{
					await action(ct2);
					return true;
				},
				ct);

		/// <summary>
		/// Starts the async work on the scheduler; disposing the result cancels the token handed to it.
		/// </summary>
		public static IDisposable ScheduleTask(this IScheduler scheduler, Func<CancellationToken, IScheduler, Task> action)
			=> scheduler.ScheduleAsync((s, ct) => action(ct, s));
	}
}

namespace Uno.Extensions
{
	using System;
	using System.Reactive.Concurrency;

	public static class SchedulerExtensions
	{
		/// <summary>
		/// Runs the async function on the scheduler and gives its result; a cancelled token cancels the returned task.
		/// </summary>
		public static Task<T> Run<T>(this IScheduler scheduler, Func<Task<T>> function, CancellationToken ct = default(CancellationToken))
			=> scheduler.Run<T>(_ => function(), ct);

		/// <summary>
		/// Runs the async action on the scheduler; a cancelled token cancels the returned task.
		/// </summary>
		public static Task Run(this IScheduler scheduler, Func<Task> action, CancellationToken ct = default(CancellationToken))
			=> scheduler.Run(_ => action(), ct);
	}
}

namespace System.Reactive.Linq
{
	public static class ObservableAsyncExtensions
	{
		/// <summary>
		/// Awaits the first value of the sequence; a cancelled token cancels the wait.
		/// </summary>
		public static Task<T> FirstAsync<T>(this IObservable<T> source, CancellationToken ct)
			=> source.FirstAsync().ToTask(ct);

		/// <summary>
		/// Awaits the first value of the sequence (default when it ends empty); a cancelled token cancels the wait.
		/// </summary>
		public static Task<T> FirstOrDefaultAsync<T>(this IObservable<T> source, CancellationToken ct)
			=> source.FirstOrDefaultAsync().ToTask(ct);
	}
}
