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
	/// members must stay in their band. Names used by other generations of the view models and
	/// views (feeds adapter, presenter, converters) are aliases of the state of the same meaning.
	/// </summary>
	public enum AsyncValueDataState
	{
		// No state at all (a value that no view model takes)
		None = -1,

		// When not init
		NotInitialized = 0,
		Uninitialized = NotInitialized,
		Initialized,

		// While waiting
		Waiting = 100,
		Pending = Waiting,
		Fetch = Waiting,
		WaitingForRefresh = Waiting,
		Refreshing,
		Refetch = Refreshing,
		RefreshingPresent = Refreshing,

		// Waiting done
		ValuePresent = 200,
		Completed = ValuePresent,
		Result = ValuePresent,
		Empty,
		ValueEmpty = Empty,
		Error = 210,
		Fail = Error,
		Cancelled = Error
	}
}
