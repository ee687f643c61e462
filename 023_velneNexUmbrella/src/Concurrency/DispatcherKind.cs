namespace velneNex.Umbrella.Concurrency
{
	/// <summary>
	/// The kind of dispatcher that <see cref="ISchedulerInfo.GetDispatcher"/> is asked for.
	/// </summary>
	public enum DispatcherKind
	{
		Default = 0,
	}
}
