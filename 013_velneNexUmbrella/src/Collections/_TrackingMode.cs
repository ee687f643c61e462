namespace velneNex.Umbrella.Collections;

/// <summary>
/// Defines the tracking mode of an <see cref="IObservableCollection{T}"/>.
/// </summary>
public enum TrackingMode
{
	/// <summary>
	/// Lets the collection automatically decide the best tracking mode.
	/// </summary>
	Auto,
	/// <summary>
	/// Use a smart algorithm to track changes between old and new values.
	/// </summary>
	Smart,
	/// <summary>
	/// Use a reset algorithm to track changes between old and new values.
	/// </summary>
	Reset
}
