/*
 * Runs one async execution at a time. Execute checks CanExecute, then claims _isExecuting
 * atomically, and schedules _execute on the scheduler with a token owned by _execution. The result
 * or failure is passed to the dispatcher. The finally block frees the command and raises
 * CanExecuteChanged there. Disposing _execution cancels the running token and makes CanExecute
 * false from then on.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Client.Commands
{
	/// <summary>
	/// A command running an async action on a scheduler: the result goes to <c>onResult</c> and a
	/// failure to <c>onError</c>, both on the dispatcher. The command cannot execute while it runs;
	/// disposing it cancels the running execution.
	/// </summary>
	public class ReactiveAsyncCommand<TParameter, TResult> : ICommand, IDisposable
	{
		private readonly string _name;
		private readonly IScheduler _scheduler;
		private readonly IScheduler _dispatcher;
		private readonly Func<TParameter, bool> _canExecute;
		private readonly Func<TParameter, CancellationToken, Task<TResult>> _execute;
		private readonly Action<TResult> _onResult;
		private readonly Func<Exception, CancellationToken, Task> _onError;
		private readonly SerialDisposable _execution = new SerialDisposable();
		private int _isExecuting;

		public ReactiveAsyncCommand(
			string name,
			IScheduler scheduler,
			IScheduler dispatcher,
			Func<TParameter, bool> canExecute,
			Func<TParameter, CancellationToken, Task<TResult>> execute,
			Action<TResult> onResult,
			Func<Exception, CancellationToken, Task> onError)
		{
			_name = name;
			_scheduler = scheduler ?? TaskPoolScheduler.Default;
			// Without a dispatcher, the callbacks and CanExecuteChanged run on the execution
			// scheduler.
			_dispatcher = dispatcher ?? _scheduler;
			_canExecute = canExecute;
			_execute = execute;
			_onResult = onResult;
			_onError = onError;
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(object parameter)
		{
			// The parameter is cast to TParameter. A disposed command never reports that it can
			// execute.
			return _isExecuting == 0 && !_execution.IsDisposed && (_canExecute?.Invoke((TParameter)parameter) ?? true);
		}

		public void Execute(object parameter)
		{
			// CanExecute alone is not atomic. The CompareExchange lets only one of two concurrent
			// callers start.
			if (!CanExecute(parameter) || Interlocked.CompareExchange(ref _isExecuting, 1, 0) != 0)
			{
				return;
			}
			RaiseCanExecuteChanged();

			var cancellation = new CancellationDisposable();
			_execution.Disposable = cancellation;
			var ct = cancellation.Token;
			_scheduler.Schedule(async () =>
			{
				try
				{
					var result = await _execute((TParameter)parameter, ct);
					// A result arriving after cancellation is dropped and onResult is not called.
					if (!ct.IsCancellationRequested)
					{
						_dispatcher.Schedule(() => _onResult?.Invoke(result));
					}
				}
				catch (Exception error)
				{
					_dispatcher.Schedule(async () =>
					{
						try
						{
							if (_onError != null)
							{
								// Gets the execution's token, which may already be cancelled.
								await _onError(error, ct);
							}
						}
						catch (Exception handlerError)
						{
							// A failing error handler is only logged, never rethrown.
							this.Log().Error($"The error handler of command '{_name}' failed.", handlerError);
						}
					});
				}
				finally
				{
					// Runs once _execute completes or throws, so the command can execute again
					// before onResult or onError has run on the dispatcher.
					Interlocked.Exchange(ref _isExecuting, 0);
					RaiseCanExecuteChanged();
				}
			});
		}

		private void RaiseCanExecuteChanged()
		{
			_dispatcher.Schedule(() => CanExecuteChanged?.Invoke(this, EventArgs.Empty));
		}

		public void Dispose()
		{
			_execution.Dispose();
		}
	}
}
