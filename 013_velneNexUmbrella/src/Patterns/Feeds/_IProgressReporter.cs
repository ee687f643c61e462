namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// A component capable to report its progress to the outside.
/// </summary>
public interface IProgressReporter
{
	/// <summary>
	/// The name to report over the feed progress
	/// </summary>
	string Name { get; }
}
