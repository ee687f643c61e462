/*
 * Adapts an IActiveCommand to ICommand and INotifyPropertyChanged so a view can bind to it.
 * Parameters pushed through a subject, starting with the initial one, are mapped to the command's
 * can-execute observable, and each distinct value is cached and announced through
 * CanExecuteChanged. Execute starts an execution context, reports activity, progress and status to
 * an optional weakly held host, and reports the result when the task completes. While a run is in
 * progress, CanExecute reflects whether the host allows cancelling, and Execute then cancels
 * instead of starting. Dispose tears down every subscription, and later completions are ignored.
 */
using velneNex.Umbrella.Presentation.ActiveCommands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Presentation.ActiveCommands
{
    [velneNex.Umbrella.Binding.Bindable]
    public class ActiveCommandProxy : System.Windows.Input.ICommand, System.ComponentModel.INotifyPropertyChanged, System.IDisposable
    {
        private readonly IActiveCommand _activeCommand;
        /// <summary>
        /// The host is held weakly so the proxy does not keep it alive; every use goes through
        /// Owner with null checks, because it may be collected or never given.
        /// </summary>
        private readonly System.WeakReference<IActiveCommandHost> _ownerRef;
        private readonly velneNex.Umbrella.Events.IEventManager<System.EventHandler, System.EventArgs> _canExecuteChanged;
        private readonly velneNex.Umbrella.Events.IEventManager<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs> _propertyChanged;
        /// <summary>
        /// Stays null when no callback is passed; otherwise it is invoked once, for the first
        /// can-execute value only.
        /// </summary>
        private readonly System.Action<ActiveCommandProxy> _onCommandEvaluated;
        /// <summary>
        /// Holds the progress and status subscriptions of the current run; assigning a new value
        /// disposes the previous one.
        /// </summary>
        private readonly System.Reactive.Disposables.SerialDisposable _activeContextSubscriptions = new System.Reactive.Disposables.SerialDisposable();
        private readonly System.Reactive.Disposables.SerialDisposable _canExecuteSubscription = new System.Reactive.Disposables.SerialDisposable();
        private readonly System.Reactive.Disposables.SingleAssignmentDisposable _onCommandEvaluatedSubscription;
        private readonly System.Reactive.Subjects.Subject<object> _commandParameterSubject;
        private readonly System.IDisposable _commandRegistrationSubscription;
        /// <summary>
        /// Null until the first Execute, and kept after completion so IsExecuting can read its
        /// task.
        /// </summary>
        private IActiveCommandExecutionContext _activeContext;
        /// <summary>
        /// False until the can-execute observable yields its first value.
        /// </summary>
        private bool _canExecute;
        private bool _isDisposed;
        private IActiveCommandHost Owner { get => _ownerRef.GetTarget(); }

        public ActiveCommandProxy(IScheduler dispatcherScheduler, IActiveCommand activeCommand, object intialCommandParameter, IActiveCommandHost owner = null, Action<ActiveCommandProxy> onCommandEvaluated = null)
        {
            _activeCommand = activeCommand;
            this._ownerRef = new WeakReference<IActiveCommandHost>(owner);
            if (onCommandEvaluated != null)
            {
                _onCommandEvaluatedSubscription = new System.Reactive.Disposables.SingleAssignmentDisposable();
                // Schedules the callback on dispatcherScheduler and keeps the scheduled item, so
                // Dispose can cancel it if it has not run yet.
                _onCommandEvaluated = proxy => _onCommandEvaluatedSubscription.Disposable = dispatcherScheduler.Schedule(proxy, (p, _) => onCommandEvaluated(p));
            }
            _commandParameterSubject = new System.Reactive.Subjects.Subject<object>();
            // CanExecuteChanged handlers are registered with isWeak: true and PropertyChanged
            // handlers with isWeak: false, in both constructors.
            _canExecuteChanged = new velneNex.Umbrella.Events.SingleSchedulerEventManager<System.EventHandler, System.EventArgs>(
                this,
                h => h.Invoke,
                dispatcherScheduler,
                isWeak: true
                );
            this._propertyChanged = new velneNex.Umbrella.Events.SingleSchedulerEventManager<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(
                this,
                h => h.Invoke,
                dispatcherScheduler,
                isWeak: false
                );
            // The subject and the evaluated callback are set before this call, so they are in
            // place even if the first value arrives during the subscription.
            ConnectCanExecute(intialCommandParameter);
            _commandRegistrationSubscription = RegisterDispose();
        }

        /// <summary>
        /// Builds the same proxy without a scheduler or evaluated callback, using EventManager
        /// instead of SingleSchedulerEventManager.
        /// </summary>
        public ActiveCommandProxy(IActiveCommand activeCommand, object intialCommandParameter = null, IActiveCommandHost owner = null)
        {
            _activeCommand = activeCommand;
            this._ownerRef = new System.WeakReference<IActiveCommandHost>(owner);
            _commandParameterSubject = new System.Reactive.Subjects.Subject<object>();
            _canExecuteChanged = new velneNex.Umbrella.Events.EventManager<System.EventHandler, System.EventArgs>(
                this,
                h => h.Invoke,
                isWeak: true
                );
            this._propertyChanged = new velneNex.Umbrella.Events.EventManager<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(
                this,
                h => h.Invoke,
                isWeak: false
                );
            ConnectCanExecute(intialCommandParameter);
            _commandRegistrationSubscription = RegisterDispose();
        }

        /// <summary>
        /// Registers the proxy with the command so that disposing the command disposes the proxy;
        /// the returned handle is released in Dispose.
        /// </summary>
        private IDisposable RegisterDispose()
        {
            return _activeCommand.RegisterDisposable(this);
        }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                _canExecuteChanged.Add(value);
            }

            remove
            {
                _canExecuteChanged.Remove(value);
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this._propertyChanged.Add(value);
            }

            remove
            {
                this._propertyChanged.Remove(value);
            }
        }

        /// <summary>
        /// The parameter is ignored: when idle the cached value is returned; while running, true
        /// only if the host can cancel.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if (!IsExecuting)
                return _canExecute;
            return GetCanCancel();
        }

        public void Execute(object parameter)
        {
            // A second Execute during a cancellable run cancels it rather than starting another.
            if(IsExecuting && GetCanCancel())
            {
                _activeContext.Cancel();
                return;
            }

            _activeContext = _activeCommand.StartExecute(parameter);
            Owner?.UpdateActivity(true);
            _propertyChanged.Raise(() => new System.ComponentModel.PropertyChangedEventArgs(nameof(IsExecuting)));
            // Progress and status are forwarded only if a host exists when the run starts; each
            // callback rereads Owner because it may be collected meanwhile.
            if (Owner != null)
            {
                _activeContextSubscriptions.Disposable = new System.Reactive.Disposables.CompositeDisposable(
                    _activeContext.GetAndObserveProgress().Subscribe(p => Owner?.UpdateProgress(p),
                        error => this.Log().Error("Observing IActiveCommand's progress changes", error)),
                    _activeContext.GetAndObserveStatus().Subscribe(s => Owner?.UpdateStatus(s),
                        error => this.Log().Error("Observing IActiveCommand's status changes", error))
                );
            }
            // With ExecuteSynchronously, OnCompletion runs on the thread that completes the task.
            _activeContext.ExecutionTask.ContinueWith(OnCompletion, System.Threading.Tasks.TaskContinuationOptions.ExecuteSynchronously | System.Threading.Tasks.TaskContinuationOptions.AttachedToParent);
            // When the host can cancel, CanExecute stays true from idle to running, so no event is
            // needed; otherwise it drops from true to false and listeners must be told.
            if (!GetCanCancel())
                _canExecuteChanged.Raise(() => EventArgs.Empty);
        }

        /// <summary>
        /// A new parameter makes Switch drop the previous parameter's can-execute observable.
        /// </summary>
        public void UpdateParameter(object parameter)
        {
            _commandParameterSubject.OnNext(parameter);
        }

        private void ConnectCanExecute(object initialParameter)
        {
            // Captured by the Do callback so the evaluated callback fires only for the first
            // value.
            var isInitialValue = true;
            _canExecuteSubscription.Disposable = _commandParameterSubject
                .StartWith(initialParameter)
                .Select(_activeCommand.GetAndObserveCanExecute)
                .Switch()
                .DistinctUntilChanged()
                .Do(canExecute =>
                {
                    _canExecute = canExecute;
                    _canExecuteChanged.Raise(() => EventArgs.Empty);
                    if (isInitialValue)
                    {
                        _onCommandEvaluated?.Invoke(this);
                        isInitialValue = false;
                    }
                })
                .Subscribe(
                    _ => { },
                    error => this.Log().Error("Observing if IActiveCommand can execute", error));
        }

        private void OnCompletion(Task<ActiveCommandResult> executionTask)
        {
            try
            {
                // Dispose sets the flag, so a run finishing after disposal reports nothing to the
                // host or listeners.
                if (_isDisposed)
                {
                    this.Log().DebugIfEnabled(() => $"Ignoring {typeof(ActiveCommandExecutionContext)} completion because the {typeof(ActiveCommandProxy)} is disposed.");
                    return;
                }

                // Mirrors the check in Execute: without cancelling, CanExecute goes from false
                // back to the cached value.
                if (!GetCanCancel())
                    _canExecuteChanged.Raise(() => EventArgs.Empty);
                Owner?.UpdateActivity(false);
                _propertyChanged.Raise(() => new System.ComponentModel.PropertyChangedEventArgs(nameof(IsExecuting)));
                // A faulted or canceled task is reported as Unsuccessful, not Canceled.
                if (executionTask.Status == TaskStatus.RanToCompletion)
                    Owner?.UpdateResult(executionTask.Result);
                else
                {
                    this.Log().ErrorIfEnabled(() => "An IActiveCommand's task completed without a result.");
                    Owner?.UpdateResult(ActiveCommandResult.Unsuccessful);
                }
                // Ends forwarding of progress and status for the finished run.
                _activeContextSubscriptions.Disposable = null;
            }
            catch (Exception error)
            {
                this.Log().Error("Failed to propagate command completion", error);
            }
        }

        /// <summary>
        /// False when no run was ever started or its task has completed.
        /// </summary>
        public bool IsExecuting => !(_activeContext?.ExecutionTask.IsCompleted ?? true);

        private bool GetCanCancel()
        {
            // Without a host, cancelling is never offered.
            return Owner?.CanCancelCommand ?? false;
        }

        public void Dispose()
        {
            this.Log().DebugIfEnabled(() => $"{nameof(ActiveCommandProxy)}.{nameof(this.Dispose)}()");
            // The context is handed to the command to be disposed with it, rather than disposed
            // here.
            if (_activeContext != null)
                _activeCommand.RegisterDisposable(_activeContext);
            _onCommandEvaluatedSubscription?.Dispose();
            _activeContextSubscriptions.Dispose();
            _canExecuteSubscription.Dispose();
            _propertyChanged.Dispose();
            _canExecuteChanged.Dispose();
            _commandRegistrationSubscription.Dispose();
            // Set last, after every subscription and event manager is disposed.
            _isDisposed = true;
        }
    }
}
