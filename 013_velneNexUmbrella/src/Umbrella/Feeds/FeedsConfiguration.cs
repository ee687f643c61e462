using System;

namespace Umbrella.Feeds
{
	/// <summary>
	/// Marks a class whose feed properties (<c>GetFeed</c>, <c>GetState</c>, <c>GetIntent</c>...) are built by the feed store
	/// (the <c>IFeedStore</c> half of the class, which initializes and disposes them).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class GeneratedFeedsAttribute : Attribute
	{
	}

	/// <summary>
	/// The options of the feeds of the application.
	/// </summary>
	public static class FeedsConfiguration
	{
		/// <summary>
		/// Builds a new feed on each call of an operator, instead of reusing the one built for the same arguments.
		/// </summary>
		public static bool UseStaticBuildingOnly { get; set; } = true;

		/// <summary>
		/// The refreshes of a parameter given with <c>With</c> are not passed to it, unless asked.
		/// </summary>
		public static bool BlockRefreshInWithOperator { get; set; } = false;

		/// <summary>
		/// Collections are shown page by page.
		/// </summary>
		public static bool UseUIPagination { get; set; } = false;
	}
}
