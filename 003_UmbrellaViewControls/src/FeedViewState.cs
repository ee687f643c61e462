using System;
using velneNex.Umbrella.Patterns.Feeds;

namespace Umbrella.View.Controls
{
	/// <summary>
	/// What a <see cref="FeedView"/> shows for one notification of its source: the data (when
	/// some), whether a load is running, its progress and error. Templates bind to it through
	/// <see cref="FeedView.State"/>; <see cref="Parent"/> is the view's own data context.
	/// </summary>
	[Windows.UI.Xaml.Data.Bindable]
	public class FeedViewState
	{
		public FeedViewState(IFeedNotification notification, FeedView feedView)
		{
			FeedView = feedView;
			Parent = feedView.DataContext;

			object data = null;
			// A notification without Data counts as having none.
			IsSome = notification.Data?.MatchSome(out data) ?? false;
			Data = data;

			IsTransient = notification.IsTransient();
			Progress = notification.Progress;
			Error = notification.Error;
			IsNoNetworkError = Error != null && FeedView.NoNetworkPredicate(Error);
		}

		public FeedView FeedView { get; }

		public object Parent { get; }

		public object Data { get; }

		public bool IsSome { get; }

		public bool IsTransient { get; }

		public FeedProgress Progress { get; }

		public Exception Error { get; }

		public bool IsNoNetworkError { get; }
	}
}
