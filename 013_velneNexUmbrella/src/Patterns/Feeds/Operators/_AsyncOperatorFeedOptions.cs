using System;

namespace velneNex.Umbrella.Patterns.Feeds.Operators;

/// <summary>
/// Defines behavior of a feed based on <see cref="AsyncOperatorFeed"/>.
/// </summary>
[Flags]
public enum AsyncOperatorFeedOptions
{
	/// <summary>
	/// No option.
	/// </summary>
	None = 0x00,
	/// <summary>
	/// See <see cref="InvokeStrategyForNoDataNorError"/> and <see cref="InvokeStrategyForError"/>.
	/// </summary>
	InvokeStrategyWhileTransient = 1 << 0,
	/// <summary>
	/// Invokes the strategy when the source has neither data nor error.
	/// </summary>
	InvokeStrategyForNoDataNorError = 1 << 4,
	/// <summary>
	/// Invokes the strategy when a source has an error
	/// </summary>
	InvokeStrategyForError = 1 << 6,
	/// <summary>
	/// Invokes the strategy when no data is present
	/// </summary>
	InvokeStrategyForNone = 1 << 1,
	/// <summary>
	/// Ignores the refresh requests.
	/// </summary>
	IgnoreRefresh = 1 << 2,
	/// <summary>
	/// Keeps the strategy invoked for a transient source alive.
	/// </summary>
	KeepTransientStrategyAlive = 1 << 3,
	/// <summary>
	/// On authoritative source, if transient operation HAVE NOT been canceled, ReExecute the strategy. Typicaly used on optimistic mutations of entities.
	/// </summary>
	ReInvokeStrategyOnTransactionChanged = 1 << 5,
	/// <summary>
	/// The default options.
	/// </summary>
	Default = None,
	/// <summary>
	/// The default options of an intent.
	/// </summary>
	IntentDefault = KeepTransientStrategyAlive|ReInvokeStrategyOnTransactionChanged
}
