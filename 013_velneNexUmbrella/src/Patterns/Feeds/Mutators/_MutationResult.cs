using System;

namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// The result of a mutation.
/// </summary>
[Flags]
public enum MutationResult
{
	/// <summary>
	/// Flag indicating that the mutation succeeded.
	/// </summary>
	_IsMutationSucceed = 1,
	/// <summary>
	/// Flag indicating that the resulting value is valid.
	/// </summary>
	_IsResultValid = 1 << 1,
	/// <summary>
	/// The mutation succeeded.
	/// </summary>
	Success = _IsMutationSucceed | _IsResultValid,
	/// <summary>
	/// The mutation failed.
	/// </summary>
	Failure = 0,
	/// <summary>
	/// The mutation failed but the resulting value is still valid.
	/// </summary>
	HandledFailure = _IsResultValid
}
