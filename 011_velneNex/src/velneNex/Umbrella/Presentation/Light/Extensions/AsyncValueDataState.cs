namespace velneNex.Umbrella.Presentation.Light.Extensions
{
	public static class AsyncValueDataStateExtensions
	{
		/// <summary>
		/// True from Waiting onward, so NotInitialized and Initialized both count as not
		/// initialized.
		/// </summary>
		public static bool IsInitialized(this AsyncValueDataState state)
		{
			return state >= AsyncValueDataState.Waiting;
		}
	}

	/// <summary>
	/// Values are grouped in bands (0, 100, 200) so that range comparisons classify a state; new
	/// members must stay in their band.
	/// </summary>
	public enum AsyncValueDataState
	{
		// When not init
		NotInitialized = 0,
		Initialized,

		// While waiting
		Waiting = 100,
		Refreshing,

		// Waiting done
		ValuePresent = 200,
		Empty,
		Error = 210
	}
}
