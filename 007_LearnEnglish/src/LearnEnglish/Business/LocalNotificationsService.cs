using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Notifications.Local
{
	/// <summary>
	/// Schedules notifications shown by the device at a given date (as the reminders before an account expires).
	/// </summary>
	public interface ILocalNotificationsService
	{
		/// <summary>
		/// Schedules the notification, replacing the one scheduled with the same id.
		/// </summary>
		Task CreateOrUpdateNotification(CancellationToken ct, LocalNotificationRequest request);

		/// <summary>
		/// Tells whether a notification with this id is scheduled and not yet due.
		/// </summary>
		Task<bool> IsNotificationScheduled(CancellationToken ct, object id);

		/// <summary>
		/// Removes the notification with this id from the schedule.
		/// </summary>
		Task CancelNotification(CancellationToken ct, object id);
	}

	/// <summary>
	/// A notification to show at <see cref="NotificationDate"/>.
	/// </summary>
	public class LocalNotificationRequest
	{
		public enum NotificationRepeatInterval
		{
			None,
			Day,
			Week
		}

		public int Id { get; set; }

		public string Title { get; set; }

		public string Body { get; set; }

		public int Icon { get; set; }

		public int Color { get; set; }

		public string ChannelId { get; set; }

		public string ChannelName { get; set; }

		public DateTimeOffset NotificationDate { get; set; }

		public NotificationRepeatInterval RepeatInterval { get; set; }
	}

	/// <summary>
	/// Keeps the schedule of the application's notifications; a notification that is due is no longer scheduled
	/// (unless it repeats, then its next date is).
	/// </summary>
	public class LocalNotificationsService : ILocalNotificationsService
	{
		private readonly Func<Android.Content.Context> _context;
		private readonly ConcurrentDictionary<string, LocalNotificationRequest> _scheduled = new ConcurrentDictionary<string, LocalNotificationRequest>();

		public LocalNotificationsService(Func<Android.Content.Context> context)
		{
			_context = context;
		}

		public Task CreateOrUpdateNotification(CancellationToken ct, LocalNotificationRequest request)
		{
			_scheduled[Key(request.Id)] = request;
			return Task.CompletedTask;
		}

		public Task<bool> IsNotificationScheduled(CancellationToken ct, object id)
			=> Task.FromResult(_scheduled.TryGetValue(Key(id), out var request)
				&& (request.RepeatInterval != LocalNotificationRequest.NotificationRepeatInterval.None || request.NotificationDate > DateTimeOffset.UtcNow));

		public Task CancelNotification(CancellationToken ct, object id)
		{
			_scheduled.TryRemove(Key(id), out _);
			return Task.CompletedTask;
		}

		private static string Key(object id) => Convert.ToString(id, CultureInfo.InvariantCulture);
	}
}
