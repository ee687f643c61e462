namespace velneNex.Umbrella.Presentation.ActiveCommands
{
    /// <summary>
    /// Result of an asynchronous command.
    /// </summary>
    public enum ActiveCommandResult
    {
        /// <summary>
        /// Ordinal values follow declaration order; reordering changes any persisted or compared
        /// numbers.
        /// </summary>
        Canceled,
        Unsuccessful,
        Successful
    }
}
