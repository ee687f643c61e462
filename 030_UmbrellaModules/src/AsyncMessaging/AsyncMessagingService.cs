// The asynchronous messaging service that AsyncMessagingModule registers. No part of the application resolves it or
// calls a member of it: it holds only what its module hands it.
using System;
using System.Reactive.Concurrency;
using Android.App;
using Uno;

namespace velneNex.Umbrella.Views.Messaging
{
	/// <summary>
	/// Shows a message view as a dialog over the current activity.
	/// </summary>
	public class DialogPopupStrategy
	{
		public DialogPopupStrategy(IScheduler dispatcher, FuncAsync<Activity> getCurrentActivity, Android.Views.View view, bool isLightDismiss, bool isDisableAnimation)
		{
			Dispatcher = dispatcher;
			GetCurrentActivity = getCurrentActivity;
			View = view;
			IsLightDismiss = isLightDismiss;
			IsDisableAnimation = isDisableAnimation;
		}

		public IScheduler Dispatcher { get; }
		public FuncAsync<Activity> GetCurrentActivity { get; }
		public Android.Views.View View { get; }
		public bool IsLightDismiss { get; }
		public bool IsDisableAnimation { get; }
	}
}

namespace velneNex.Umbrella.Services.Messaging
{
	public interface IAsyncMessagingService
	{
	}

	public class AsyncMessagingService : IAsyncMessagingService
	{
		private readonly Func<Android.Views.View, velneNex.Umbrella.Views.Messaging.DialogPopupStrategy> _popupStrategy;
		private readonly IScheduler _dispatcher;
		private readonly IScheduler _backgroundDispatcher;

		public AsyncMessagingService(Func<Android.Views.View, velneNex.Umbrella.Views.Messaging.DialogPopupStrategy> popupStrategy, IScheduler dispatcher, IScheduler backgroundDispatcher)
		{
			_popupStrategy = popupStrategy;
			_dispatcher = dispatcher;
			_backgroundDispatcher = backgroundDispatcher;
		}
	}
}
