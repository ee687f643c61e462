using System;

namespace velneNex.Umbrella.Presentation.ActiveCommands
{
    /// <summary>
    /// Receives a proxied command's activity, progress, status and result. Calls may come from the
    /// dispatcher or the completing task's thread.
    /// </summary>
    public interface IActiveCommandHost
    {
        /// <summary>
        /// Is the proxied command able to be canceled?
        /// </summary>
        bool CanCancelCommand { get; }
        /// <summary>
        /// Notify that the proxied command is currently active (or not).
        /// </summary>
        void UpdateActivity(bool isExecuting);
        /// <summary>
        /// Notify the command progress has changed.
        /// </summary>
        /// <param name="progress">Progress percentage within [0, 1].</param>
        void UpdateProgress(double progress);
        /// <summary>
        /// Notify the completion of the command.
        /// </summary>
        void UpdateResult(ActiveCommandResult result);
        /// <summary>
        /// Notify that the status of the command has changed.
        /// </summary>
        void UpdateStatus(object status);
    }
}
