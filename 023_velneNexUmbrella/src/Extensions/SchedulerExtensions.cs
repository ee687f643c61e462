/*
 * Adds two scheduler helpers: AsSafe wraps a scheduler so that exceptions thrown while scheduling
 * or while running an action go to an optional callback instead of propagating, and Delay turns a
 * scheduled timer into an awaitable, cancellable task. SafeScheduler sends its three public
 * Schedule overloads, via AsCoreScheduledAction, to its ScheduleCore methods, which wrap each
 * action before handing it to the inner scheduler.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Concurrency;

namespace velneNex.Umbrella.Extensions
{
	public static class SchedulerExtensions
	{
		public static IDisposableScheduler AsSafe(this IScheduler source, Action<Exception> onError = null)
		{
			return new SafeScheduler(source, onError);
		}

		private class SafeScheduler : IDisposableScheduler, IWrappingScheduler
		{
			private readonly Action<Exception> _onError;

			internal SafeScheduler(IScheduler inner, Action<Exception> onError)
			{
				Inner = inner;
				_onError = onError;
			}

			public IScheduler Inner { get; }

			public DateTimeOffset Now => Inner.Now;

			public IDisposable Schedule<TState>(TState state, Func<IScheduler, TState, IDisposable> action) => ScheduleCore(state, action.AsCoreScheduledAction());
			public IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action) => ScheduleCore(state, dueTime, action.AsCoreScheduledAction());
			public IDisposable Schedule<TState>(TState state, DateTimeOffset dueTime, Func<IScheduler, TState, IDisposable> action) => ScheduleCore(state, dueTime, action.AsCoreScheduledAction());

			private CoreScheduledAction Wrap(CoreScheduledAction action)
			{
				return (scheduler, state) =>
				{
					try
					{
						// The action receives this wrapper rather than the inner scheduler, so any
						// work it schedules recursively is guarded the same way.
						return action(this, state);
					}
					catch (Exception e)
					{
						_onError?.Invoke(e);
						// When onError is null the exception is swallowed silently, and the
						// returned disposable does nothing.
						return Disposable.Empty;
					}
				};
			}

			public IDisposable ScheduleCore(object state, DateTimeOffset dueTime, CoreScheduledAction action)
			{
				try
				{
					return Inner.ScheduleCore(state, dueTime, Wrap(action));
				}
				catch (Exception e)
				{
					_onError?.Invoke(e);
					// A failure while scheduling returns null instead of a disposable, so callers
					// must handle null.
					return null;
				}
			}

			public IDisposable ScheduleCore(object state, TimeSpan dueTime, CoreScheduledAction action)
			{
				try
				{
					return Inner.ScheduleCore(state, dueTime, Wrap(action));
				}
				catch (Exception e)
				{
					_onError?.Invoke(e);
					return null;
				}
			}

			public IDisposable ScheduleCore(object state, CoreScheduledAction action)
			{
				try
				{
					return Inner.ScheduleCore(state, Wrap(action));
				}
				catch (Exception e)
				{
					_onError?.Invoke(e);
					return null;
				}
			}

			/// <summary>
			/// The cast yields null when Inner does not implement IDisposable, and that null is
			/// what reaches SafeDispose.
			/// </summary>
			public void Dispose() => (Inner as IDisposable).SafeDispose();
		}

		/// <summary>
		/// Asynchronously waits on the scheduler until a specified time has elapsed.
		/// </summary>
		/// <param name="scheduler">The scheduler.</param>
		/// <param name="ct">cancellation token.</param>
		/// <param name="delay">The amount of time to wait.</param>
		/// <returns>An awaitable task represents the scheduled work and which can be canceled.</returns>
		public static async Task Delay(this IScheduler scheduler, CancellationToken ct, TimeSpan delay)
		{
			var completionSource = new TaskCompletionSource<Unit>();
			// The completion source travels as the scheduler state, and the callback completes it
			// once the delay elapses on the scheduler.
			var i = scheduler.ScheduleCore(completionSource, delay, (s, t) =>
			{
				((TaskCompletionSource<Unit>)t).TrySetResult(Unit.Default);
				return Disposable.Empty;
			});

			// Cancelling ct both cancels the awaited task and disposes the scheduled work; if ct
			// is already cancelled, Register runs these callbacks at once.
			using (ct.Register(() => completionSource.TrySetCanceled())) // propagates ct to the task
			{
				using (ct.Register(i.Dispose)) // propagates ct to the scheduled work
				{
					await completionSource.Task;
				}
			}
		}
	}
}
