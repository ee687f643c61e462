/*
 * CommandProvider2 creates ICommand implementations for a view model and owns them until it is
 * disposed. CreateAsync runs the optional _canCreate check with the name, fills a Builder through
 * the caller's delegate, and wraps it in an AsyncCommand. That command runs on the thread-pool
 * scheduler and raises its change events on the dispatcher unless DisableEventThreadCapture is
 * set. Each AsyncCommand allows one run at a time through an interlocked flag and sends failures
 * to the builder's error handler or the log. Disposing the provider cancels every command's token
 * and leaves the commands non-executable for good.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Uno.Extensions;
using Uno.Logging;
using velneNex.Umbrella.Concurrency;

namespace velneNex.Umbrella.Client.Commands
{
	/// <summary>
	/// An asynchronous command a view binds to: it runs on the thread pool, one run at a time, and is
	/// not executable while running.
	/// </summary>
	public interface IAsyncCommand2 : ICommand, INotifyPropertyChanged, IDisposable
	{
		string Name { get; }

		bool IsExecuting { get; }
	}

	public interface IAsyncCommandBuilder2<TParam, TResult>
	{
		string Name { get; }

		IAsyncCommandBuilder2<TParam, TResult> Execute(Func<TParam, CancellationToken, Task<TResult>> execute);

		/// <summary>
		/// Receives the errors of the execution; without it they are logged.
		/// </summary>
		IAsyncCommandBuilder2<TParam, TResult> ErrorAsync(Func<Exception, CancellationToken, Task> onError);
	}

	/// <summary>
	/// Creates the commands of one view model and cancels them when disposed.
	/// </summary>
	public class CommandProvider2 : IDisposable
	{
		public static bool AllowUIThreadCreation { get; set; } = true;

		/// <summary>
		/// When false, CanExecuteChanged and PropertyChanged are raised on the dispatcher.
		/// </summary>
		public static bool DisableEventThreadCapture { get; set; }

		private readonly ISchedulers _schedulers;
		private readonly Action<string> _canCreate;
		private readonly CompositeDisposable _commands = new CompositeDisposable();

		public CommandProvider2(ISchedulers schedulers, Action<string> canCreate = null)
		{
			_schedulers = schedulers;
			_canCreate = canCreate;
		}

		public IAsyncCommand2 CreateAsync<TParam, TResult>(string name, Func<IAsyncCommandBuilder2<TParam, TResult>, IAsyncCommandBuilder2<TParam, TResult>> commandBuilder)
		{
			_canCreate?.Invoke(name);

			var builder = new Builder<TParam, TResult>(name);
			commandBuilder(builder);

			// Without schedulers, runs go to TaskPoolScheduler.Default and the event scheduler is
			// null, so events are raised inline.
			var command = new AsyncCommand<TParam, TResult>(builder, _schedulers?.ThreadPool ?? TaskPoolScheduler.Default, DisableEventThreadCapture ? null : _schedulers?.Dispatcher);
			_commands.Add(command);
			return command;
		}

		public void Dispose() => _commands.Dispose();

		private class Builder<TParam, TResult> : IAsyncCommandBuilder2<TParam, TResult>
		{
			public Builder(string name) => Name = name;

			public string Name { get; }

			public Func<TParam, CancellationToken, Task<TResult>> ExecuteAction { get; private set; }

			public Func<Exception, CancellationToken, Task> ErrorAction { get; private set; }

			public IAsyncCommandBuilder2<TParam, TResult> Execute(Func<TParam, CancellationToken, Task<TResult>> execute)
			{
				ExecuteAction = execute;
				return this;
			}

			public IAsyncCommandBuilder2<TParam, TResult> ErrorAsync(Func<Exception, CancellationToken, Task> onError)
			{
				ErrorAction = onError;
				return this;
			}
		}

		private class AsyncCommand<TParam, TResult> : IAsyncCommand2
		{
			private readonly Builder<TParam, TResult> _builder;
			private readonly IScheduler _executionScheduler;
			private readonly IScheduler _eventScheduler;
			private readonly CancellationDisposable _cancellation = new CancellationDisposable();
			private int _isExecuting;

			public AsyncCommand(Builder<TParam, TResult> builder, IScheduler executionScheduler, IScheduler eventScheduler)
			{
				_builder = builder;
				_executionScheduler = executionScheduler;
				_eventScheduler = eventScheduler;
			}

			public string Name => _builder.Name;

			public bool IsExecuting => _isExecuting == 1;

			public event EventHandler CanExecuteChanged;

			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// False while running, after disposal, or when no Execute action was given.
			/// </summary>
			public bool CanExecute(object parameter) => !IsExecuting && !_cancellation.IsDisposed && _builder.ExecuteAction != null;

			/// <summary>
			/// A call while a run is in progress is ignored.
			/// </summary>
			public void Execute(object parameter)
			{
				// The CanExecute check alone would let two concurrent callers pass.
				// CompareExchange switches the flag from 0 to 1 for just one of them; the other
				// sees 1 and returns.
				if (!CanExecute(parameter) || Interlocked.CompareExchange(ref _isExecuting, 1, 0) != 0)
				{
					return;
				}

				// Raised before scheduling, so bound views see the command become non-executable
				// right away.
				RaiseChanged();
				var ct = _cancellation.Token;
				_executionScheduler.Schedule(async () =>
				{
					try
					{
						// A parameter that is not a TParam, null included, is passed as
						// default(TParam).
						await _builder.ExecuteAction(parameter is TParam p ? p : default(TParam), ct);
					}
					catch (Exception error)
					{
						// No filter here, so exceptions from cancellation also reach OnError.
						await OnError(error, ct);
					}
					finally
					{
						// The flag is cleared before raising, so handlers that query CanExecute
						// see the command executable again.
						Interlocked.Exchange(ref _isExecuting, 0);
						RaiseChanged();
					}
				});
			}

			private async Task OnError(Exception error, CancellationToken ct)
			{
				try
				{
					// A failure of the handler itself is logged and goes no further.
					if (_builder.ErrorAction == null)
					{
						this.Log().Error($"The command [{Name}] failed", error);
					}
					else
					{
						await _builder.ErrorAction(error, ct);
					}
				}
				catch (Exception handlerError)
				{
					this.Log().Error($"The error handler of the command [{Name}] failed", handlerError);
				}
			}

			private void RaiseChanged()
			{
				void Raise()
				{
					CanExecuteChanged?.Invoke(this, EventArgs.Empty);
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsExecuting)));
				}

				// Null when DisableEventThreadCapture is set or there are no schedulers. Events
				// are then raised on the current thread, which for the end of a run is the
				// execution scheduler's.
				if (_eventScheduler == null)
				{
					Raise();
				}
				else
				{
					_eventScheduler.Schedule(Raise);
				}
			}

			/// <summary>
			/// Cancels the token of any running execute and makes CanExecute false; it does not
			/// wait for the run to end.
			/// </summary>
			public void Dispose() => _cancellation.Dispose();
		}
	}
}
