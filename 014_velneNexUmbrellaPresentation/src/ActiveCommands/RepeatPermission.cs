namespace velneNex.Umbrella.Presentation.ActiveCommands
{
    /// <summary>
    /// Command's repeat execution permissions.
    /// </summary>
    public enum RepeatPermission
    {
        /// <summary>
        /// Execution of the command is permitted even if it previously completed successfully.
        /// This is the default because this was the behavior prior to the introduction of this property.
        /// </summary>
        Always,
        /// <summary>
        /// Execution is only permitted if the command did not complete successfully.
        /// </summary>
        UntilSuccessful,
        /// <summary>
        /// Execution is only permitted if the command was previously canceled.
        /// </summary>
        OnlyIfCanceled,
        /// <summary>
        /// Repeat execution is never permitted.
        /// </summary>
        Never
    }
}
