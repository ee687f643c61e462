using System;
using System.Reactive.Linq;

namespace velneNex.Umbrella.Presentation.ActiveCommands
{
    /// <summary>
    /// ICommand meta-data provider.
    /// </summary>
    public interface IActiveCommand : IDisposable
    {
        /// <summary>
        /// Get an observable indicating if the command can be invoked based on the specified parameter and observe its value.
        /// </summary>
        IObservable<bool> GetAndObserveCanExecute(object parameter);
        /// <summary>
        /// Start the asynchronous execution of an IActiveCommand.
        /// </summary>
        IActiveCommandExecutionContext StartExecute(object parameter);
        /// <summary>
        /// Register a disposable which be disposed when the IActiveCommand is disposed.
        /// </summary>
        IDisposable RegisterDisposable(IDisposable disposable);
    }
}
