using System;

// Markers of the feeds generator that the view models carry and the feeds runtime (013) does not declare.
// Their generated halves are the *.g.cs files beside the view models.
namespace Umbrella.Feeds
{
	/// <summary>
	/// Marks a class whose feeds are generated (older name of <see cref="GeneratedFeedsAttribute"/>).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class FeedsAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a member exposed as a feed, or a method exposed as a feed and an intent.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class FeedAttribute : Attribute
	{
	}
}

namespace velneNex.Umbrella.Patterns.Feeds.Building
{
	/// <summary>
	/// Marks a lazy intent property of a feed store.
	/// </summary>
	[AttributeUsage(AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class LazyIntentAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a lazy state property of a feed store.
	/// </summary>
	[AttributeUsage(AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class LazyStateAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a bindable view model whose feeds are generated.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class BindableFeedsViewModelAttribute : Attribute
	{
	}
}
