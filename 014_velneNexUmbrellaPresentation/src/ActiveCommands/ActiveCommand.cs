/*
 * ActiveCommand turns an async delegate into a command whose executability combines a caller-given
 * condition with the outcome of its last run. Each StartExecute creates an
 * ActiveCommandExecutionContext. The context schedules the delegate, passes itself as the status
 * provider, and completes its ExecutionTask with Successful, Canceled or Unsuccessful rather than
 * faulting. The command pushes each completed result into _lastResult, and GetAndObserveCanExecute
 * recomputes from it, so subscribers see executability change when a run ends. Disposing the
 * command disposes the contexts registered with it, which cancels their runs and ends them as
 * Canceled.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Presentation.ActiveCommands
{
	/// <summary>
	/// Receives the progress and status a command reports while it runs.
	/// </summary>
	public interface IActiveCommandStatusProvider
	{
		/// <param name="progress">Within [0, 1].</param>
		void UpdateProgress(double progress);

		void UpdateStatus(object status);
	}

	/// <summary>
	/// A command that runs asynchronously on its scheduler. Whether it may run again after a run
	/// depends on its RepeatPermission and on how that run ended.
	/// </summary>
	public class ActiveCommand : IActiveCommand
	{
		private readonly IScheduler _scheduler;
		private readonly RepeatPermission _permission;
		private readonly Func<object, IObservable<bool>> _canExecute;
		private readonly ActionAsync<object, IActiveCommandStatusProvider> _execute;
		private readonly CompositeDisposable _disposables = new CompositeDisposable();
		/// <summary>
		/// Null until the first run ends; as a BehaviorSubject it replays the last result to each
		/// new CanExecute subscriber.
		/// </summary>
		private readonly BehaviorSubject<ActiveCommandResult?> _lastResult = new BehaviorSubject<ActiveCommandResult?>(null);

		public ActiveCommand(IScheduler scheduler, RepeatPermission permission, ActionAsync<object, IActiveCommandStatusProvider> execute)
			: this(scheduler, permission, null, execute)
		{
		}

		/// <param name="canExecute">Null means executable whatever the parameter.</param>
		public ActiveCommand(IScheduler scheduler, RepeatPermission permission, Func<object, IObservable<bool>> canExecute, ActionAsync<object, IActiveCommandStatusProvider> execute)
		{
			_scheduler = scheduler ?? Scheduler.Default;
			_permission = permission;
			_canExecute = canExecute;
			_execute = execute ?? throw new ArgumentNullException(nameof(execute));
		}

		public IObservable<bool> GetAndObserveCanExecute(object parameter)
		{
			// CombineLatest emits once both sides have a value, and _lastResult always has one, so
			// the first value of the condition already yields a result. DistinctUntilChanged drops
			// repeats, such as a second Successful under a permission that keeps it true.
			var canExecute = _canExecute?.Invoke(parameter) ?? Observable.Return(true);

			return canExecute
				.CombineLatest(_lastResult, (can, last) => can && IsRepeatPermitted(last))
				.DistinctUntilChanged();
		}

		/// <summary>
		/// Before any run the answer is true. UntilSuccessful: true after Unsuccessful or Canceled,
		/// false after Successful. OnlyIfCanceled: true only after Canceled. Never: false after any
		/// run. Any other value: true.
		/// </summary>
		private bool IsRepeatPermitted(ActiveCommandResult? last)
		{
			if (last == null)
			{
				return true;
			}

			switch (_permission)
			{
				case RepeatPermission.UntilSuccessful:
					return last != ActiveCommandResult.Successful;
				case RepeatPermission.OnlyIfCanceled:
					return last == ActiveCommandResult.Canceled;
				case RepeatPermission.Never:
					return false;
				default:
					return true;
			}
		}

		public IActiveCommandExecutionContext StartExecute(object parameter)
		{
			// The parameter is captured here, so the context runs execute with the value given to
			// this call.
			var context = new ActiveCommandExecutionContext(_scheduler, (ct, status) => _execute(ct, parameter, status));
			RegisterDisposable(context);
			// The context only ever sets a result and never faults its task, so this continuation
			// runs for every ended run. It pushes the outcome into _lastResult on the completing
			// thread.
			context.ExecutionTask.ContinueWith(t => _lastResult.OnNext(t.Result), TaskContinuationOptions.OnlyOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously);
			return context;
		}

		public IDisposable RegisterDisposable(IDisposable disposable)
		{
			_disposables.Add(disposable);
			// Rx's CompositeDisposable.Remove also disposes the removed item, so disposing the
			// returned handle disposes the registered object too.
			return Disposable.Create(() => _disposables.Remove(disposable));
		}

		/// <summary>
		/// Contexts are disposed before _lastResult, so a run ended by this disposal sets Canceled
		/// while the subject still exists.
		/// </summary>
		public void Dispose()
		{
			_disposables.Dispose();
			_lastResult.Dispose();
		}
	}

	/// <summary>
	/// One run of an ActiveCommand: it ends Successful, Canceled (cancelled or disposed) or
	/// Unsuccessful (the execution threw).
	/// </summary>
	public class ActiveCommandExecutionContext : IActiveCommandExecutionContext, IActiveCommandStatusProvider
	{
		/// <summary>
		/// Cancel and Dispose both dispose it, which cancels the token given to execute; disposing
		/// it again has no further effect.
		/// </summary>
		private readonly CancellationDisposable _cancellation = new CancellationDisposable();
		private readonly BehaviorSubject<double> _progress = new BehaviorSubject<double>(0);
		private readonly BehaviorSubject<object> _status = new BehaviorSubject<object>(null);
		/// <summary>
		/// Every path uses TrySetResult, so the first outcome wins. For example, once Dispose sets
		/// Canceled, an execute that finishes later cannot turn it into Successful.
		/// </summary>
		private readonly TaskCompletionSource<ActiveCommandResult> _result = new TaskCompletionSource<ActiveCommandResult>();

		public ActiveCommandExecutionContext(IScheduler scheduler, Func<CancellationToken, IActiveCommandStatusProvider, Task> execute)
		{
			var ct = _cancellation.Token;
			// The run is scheduled as soon as the context is constructed, so it may start before
			// the caller holds the context.
			scheduler.Schedule(async () =>
			{
				try
				{
					await execute(ct, this);
					// A run that returns normally after its token was cancelled still counts as
					// Canceled.
					_result.TrySetResult(ct.IsCancellationRequested ? ActiveCommandResult.Canceled : ActiveCommandResult.Successful);
				}
				catch (OperationCanceledException) when (ct.IsCancellationRequested)
				{
					_result.TrySetResult(ActiveCommandResult.Canceled);
				}
				catch (Exception error)
				{
					this.Log().Error("An active command failed", error);
					_result.TrySetResult(ActiveCommandResult.Unsuccessful);
				}
			});
		}

		public Task<ActiveCommandResult> ExecutionTask => _result.Task;

		/// <summary>
		/// Only cancels the token; the outcome comes from how execute reacts. Dispose, by contrast,
		/// sets Canceled at once.
		/// </summary>
		public void Cancel() => _cancellation.Dispose();

		public IObservable<double> GetAndObserveProgress() => _progress;

		public IObservable<object> GetAndObserveStatus() => _status;

		public void UpdateProgress(double progress) => _progress.OnNext(progress);

		public void UpdateStatus(object status) => _status.OnNext(status);

		public void Dispose()
		{
			_cancellation.Dispose();
			// Sets Canceled without waiting for execute to observe the cancellation.
			_result.TrySetResult(ActiveCommandResult.Canceled);
		}
	}
}
