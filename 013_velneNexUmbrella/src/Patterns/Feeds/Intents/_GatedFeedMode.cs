namespace velneNex.Umbrella.Patterns.Feeds.Intents;

/// <summary>
/// Defines how the feeds behave when computing the notification stream coming from the gate feeds and the parent feed. 
/// </summary>
internal enum GatedFeedMode
{
	/// <summary>
	/// The feed is propagating a notification only when all the gates and the parent feed are authoritative. (the last published notificaion is required to be authoritative)
	/// </summary>
	FirstAuthoritative,

	/// <summary>
	/// The feed propagates the notements of the parent until all its parents are authoritative, then switch to authoritative mode. (propagation stops untill the first authoritative value).
	/// </summary>
	TransientUntilAuthoritative,
}
