using System;
using System.Reactive.Concurrency;

namespace Umbrella.Notifications.Toast
{
	public enum ToastDuration
	{
		Short,
		Long
	}

	/// <summary>
	/// Shows short messages over the application (Android toasts).
	/// </summary>
	public interface IToastNotificationService
	{
		void ShowNotification(string message, ToastDuration duration = ToastDuration.Short);
	}

	/// <summary>
	/// Shows each message as an Android toast of the current context, on the dispatcher.
	/// </summary>
	public class ToastNotificationService : IToastNotificationService
	{
		private readonly IScheduler _dispatcher;

		public ToastNotificationService(IScheduler dispatcher)
		{
			_dispatcher = dispatcher;
		}

		public void ShowNotification(string message, ToastDuration duration = ToastDuration.Short)
		{
			_dispatcher.Schedule(() => global::Android.Widget.Toast
				.MakeText(global::Uno.UI.ContextHelper.Current, message, duration == ToastDuration.Long ? global::Android.Widget.ToastLength.Long : global::Android.Widget.ToastLength.Short)
				.Show());
		}
	}
}
