namespace Umbrella.Navigation.Presentation
{
	/// <summary>
	/// What a navigation did to the stack.
	/// </summary>
	public enum NavigationType
	{
		/// <summary>
		/// A page was pushed (or became the only one, when the stack was cleared).
		/// </summary>
		Forward,
		/// <summary>
		/// The top page was popped.
		/// </summary>
		Back,
		/// <summary>
		/// The page beneath the top one was removed.
		/// </summary>
		RemovePrevious,
	}
}
