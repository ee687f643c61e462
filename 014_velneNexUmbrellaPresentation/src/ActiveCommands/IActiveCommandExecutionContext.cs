using System;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Presentation.ActiveCommands
{
    /// <summary>
    /// The state information of an asynchronous command.
    /// </summary>
    public interface IActiveCommandExecutionContext : IDisposable
    {
        /// <summary>
        /// The execution task used to observe the command's completion.
        /// </summary>
        System.Threading.Tasks.Task<ActiveCommandResult> ExecutionTask { get; }
        /// <summary>
        /// Request cancellation of the command execution.
        /// </summary>
        void Cancel();
        /// <summary>
        /// Get an observable indicating the command's execution progress and observe its value.
        /// </summary>
        IObservable<double> GetAndObserveProgress();
        /// <summary>
        /// Get an observable indicating the command's execution status and observe its value.
        /// </summary>
        IObservable<object> GetAndObserveStatus();
    }
}
