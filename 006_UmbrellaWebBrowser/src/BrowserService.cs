/*
 * Declares the navigation contract plus two enums for the requested remaining view size and
 * placement, both defaulting to Default.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Web.Browser
{
	public enum DesiredViewSize
	{
        Default,

        UseLess,

        UseHalf,

        UseMore,

        UseMinimum,

        UseNone
	}

	public enum DesiredViewPosition
	{
        Default,

        Above,

        Below,

        Left,

        Right
	}

	public interface IBrowserService
	{
		/// <summary>
		/// The bool reports whether navigation was started rather than throwing.
		/// </summary>
		Task<bool> NavigateToAsync(CancellationToken ct, Uri uri, DesiredViewSize remainingView = DesiredViewSize.Default, DesiredViewPosition preferedPlacement = DesiredViewPosition.Default);
	}

}
