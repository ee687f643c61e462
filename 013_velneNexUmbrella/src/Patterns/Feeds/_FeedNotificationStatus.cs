using System;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// Provides the set of status of a <see cref="IFeedNotification"/>
/// </summary>
[Flags]
public enum FeedNotificationStatus : byte
{
	/// <summary>
	/// Represents a <see cref="IFeedNotification"/> raised on <see cref="IFeed"/> creation.
	/// </summary>
	/// <remarks>
	/// A feed notification being in the Initial state (<see cref="_Initial"/>) will HAVE to be also tagged as 
	/// <see cref="_SomeOrNone"/>, <see cref="_None"/> or <see cref="_Some"/>.
	/// It will never be tagged with <see cref="_Error"/> and will never be tagged as <see cref="_Transient"/>.
	/// </remarks>
	_Initial = 1,

	/// <summary>
	/// Represents the flag of a <see cref="IFeedNotification"/> from which we can determine if contains Data or not.
	/// </summary>
	_SomeOrNone = 1 << 1,
	/// <summary>
	/// Represents the flag of a <see cref="IFeedNotification"/> which does not contained data (nor error)
	/// </summary>
	_None = 1 << 2 | 1 << 1,
	/// <summary>
	/// Represents the flag of a <see cref="IFeedNotification"/> which contains valid Data.
	/// </summary>
	_Some = 1 << 3 | 1 << 1,

	/// <summary>
	/// Represents the flag of a <see cref="IFeedNotification"/> from which we can determine if contains an Error.
	/// </summary>
	_Error = 1 << 6,

	/// <summary>
	/// Represents the flag of a <see cref="IFeedNotification"/> which contains non authoritative Data. (Works only with <see cref="_Some"/> of course). (So far used only by state and collection feeds)
	/// </summary>
	_Transient = 1 << 7,

	/// <summary>
	/// The notification of the a <see cref="IFeed"/> raised on its creation,
	/// meaning that then <see cref="IFeed"/> doesn't have a value (nor error).
	/// </summary>
	I = _Initial,
	/// <summary>
	/// A transient notification raised on the <see cref="IFeed"/> creation.
	/// </summary>
	IT = _Initial | _Transient,
	/// <summary>
	/// A notification which reports an error.
	/// </summary>
	X = _Error,
	/// <summary>
	/// A transient notification which reports an error.
	/// </summary>
	XT = _Error | _Transient,
	/// <summary>
	/// A notification which reports the absence of value (and absence of error).
	/// </summary>
	N = _None,
	/// <summary>
	/// Same as <see cref="N"/> but transient.
	/// </summary>
	NT = _None | _Transient,
	/// <summary>
	/// An error notification with no value.
	/// </summary>
	NX = _Error | _None,
	/// <summary>
	/// A transient error notification with no value.
	/// </summary>
	NXT = _Error | _None | _Transient,
	/// <summary>
	/// A notification which means the <see cref="IFeed"/> contains a value.
	/// </summary>
	S = _Some,
	/// <summary>
	/// Same as <see cref="S"/> but transient.
	/// </summary>
	ST = _Some | _Transient,
	/// <summary>
	/// An error notification with a value (so it does contain an error and a value).
	/// </summary>
	SX = _Error | _Some,
	/// <summary>
	/// Same as <see cref="SX"/> but transient.
	/// </summary>
	SXT = _Error | _Some | _Transient,

	/// <summary>
	/// The notification raised on the feed creation (same as <see cref="I"/>).
	/// </summary>
	Initial = _Initial,
	/// <summary>
	/// The transient notification raised on the feed creation (same as <see cref="IT"/>).
	/// </summary>
	InitialTransient = IT,
	/// <summary>
	/// The flag of a notification raised while the feed is still fetching (same as <see cref="_Transient"/>).
	/// </summary>
	IsFetching = _Transient,
	/// <summary>
	/// Same as <see cref="IsFetching"/>.
	/// </summary>
	Fetching = _Transient,
	/// <summary>
	/// The flag of a notification which contains a value (same as <see cref="_Some"/>).
	/// </summary>
	Success = _Some,
	/// <summary>
	/// The flag of a notification which contains an error (same as <see cref="_Error"/>).
	/// </summary>
	Error = _Error,
	/// <summary>
	/// The flag of a notification raised for a cancelled operation.
	/// </summary>
	Cancellation = 1 << 4
}

/// <summary>
/// Text forms of <see cref="FeedNotificationStatus"/>.
/// </summary>
public static class FeedNotificationStatusExtensions
{
	/// <summary>
	/// The short code of the status, e.g. "I", "IT", "S", "SXT" (initial, none, some, error, then transient).
	/// </summary>
	public static string ToShortString(this FeedNotificationStatus status)
	{
		var text = "";
		if ((status & FeedNotificationStatus._Initial) != 0) text += "I";
		if ((status & FeedNotificationStatus._Some) == FeedNotificationStatus._Some) text += "S";
		else if ((status & FeedNotificationStatus._None) == FeedNotificationStatus._None) text += "N";
		if ((status & FeedNotificationStatus._Error) != 0) text += "X";
		if ((status & FeedNotificationStatus.Cancellation) != 0) text += "C";
		if ((status & FeedNotificationStatus._Transient) != 0) text += "T";
		return text;
	}

	/// <summary>
	/// The name of the status, the same on every culture (the short code).
	/// </summary>
	public static string ToStringInvariant(this FeedNotificationStatus status) => status.ToShortString();
}
