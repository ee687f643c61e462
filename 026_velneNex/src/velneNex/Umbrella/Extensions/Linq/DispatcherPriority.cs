namespace velneNex.Umbrella.Extensions.Linq
{
	/// <summary>
	/// Priority of work queued on the dispatcher.
	/// </summary>
	public enum DispatcherPriority
	{
		Normal,
	}
}
