using System;

namespace velneNex.Umbrella.Patterns.Feeds.Operators.UpdatedBy;

/// <summary>
/// Defines feed behaviors.
/// </summary>
[Flags]
public enum MutationFeedOptions
{
	None = 0x00,
	/// <summary>
	/// Default equals None, so by default non-transient notifications are not propagated while a
	/// confirmation is awaited.
	/// </summary>
	Default=None,
	/// <summary>
	/// Being authoritative means we may propagate authoritative notifications or non authoritative notifications.
	/// This option allows the feed to propagate NON transient notifications otherwise it does not propagate them.
	/// </summary>
	AllowAuthoritativeWhileWaitingForConfirmation = 0x01,

}
