/*
 * Exposes FeedToAvvmAdapterOptions.Default as a single shared default options instance for
 * adapters.
 */
using Umbrella.Presentation.Feeds.Collections;
using velneNex.Umbrella.Collections;
using Uno.Equality;

namespace velneNex.Umbrella.Presentation.Feeds
{
	public static class FeedToAvvmAdapter
	{
		public static FeedToAvvmAdapterOptions DefaultOptions { get; } = FeedToAvvmAdapterOptions.Default;
	}
}
