namespace velneNex.Umbrella.Views.Extensions
{
	/// <summary>
	/// How the loaded state of an element is taken before its first Loaded or Unloaded event.
	/// </summary>
	public enum IsLoadedEvaluationMode
	{
		AssumeLoaded,
		AssumeUnloaded,
		/// <summary>
		/// Loaded when the window's content is the element or one of its ancestors.
		/// </summary>
		Detect,
	}
}
