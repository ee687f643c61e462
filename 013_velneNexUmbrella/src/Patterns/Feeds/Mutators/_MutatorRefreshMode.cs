using System;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// Defines when a refresh is requested after a mutation.
/// </summary>
[Flags]
public enum MutatorRefreshMode
{
	/// <summary>
	/// Same as <see cref="OnSuccess"/>.
	/// </summary>
	Default = OnSuccess,
	/// <summary>
	/// Never refreshes.
	/// </summary>
	Never = 0,
	/// <summary>
	/// Refreshes when the mutation succeeded.
	/// </summary>
	OnSuccess = 1,
	/// <summary>
	/// Refreshes when the mutation failed.
	/// </summary>
	OnFailure = 1 << 1,
	/// <summary>
	/// Always refreshes.
	/// </summary>
	Always = OnSuccess | OnFailure
}
