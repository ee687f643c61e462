namespace velneNex.Umbrella.Patterns.Feeds.Operators;

/// <summary>
/// Defines how the sources are combined.
/// </summary>
internal enum ScanCombineMode
{
	/// <summary>
	/// The sources are combined.
	/// </summary>
	Combine,
	/// <summary>
	/// The sources are merged.
	/// </summary>
	Merge
}
