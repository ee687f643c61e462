using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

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
	/// Schedules the application's notifications on the device: each is an alarm whose pending intent, when it goes off,
	/// has <see cref="LocalNotificationReceiver"/> post the notification. A notification that is due is no longer
	/// scheduled (unless it repeats, then its next date is).
	/// </summary>
	public class LocalNotificationsService : ILocalNotificationsService
	{
		private readonly Func<Context> _context;

		public LocalNotificationsService(Func<Context> context)
		{
			_context = context;
		}

		public Task CreateOrUpdateNotification(CancellationToken ct, LocalNotificationRequest request)
		{
			var intent = new Intent(_context(), typeof(LocalNotificationReceiver))
				.PutExtra(nameof(request.Id), request.Id)
				.PutExtra(nameof(request.Title), request.Title)
				.PutExtra(nameof(request.Body), request.Body)
				.PutExtra(nameof(request.Icon), request.Icon)
				.PutExtra(nameof(request.Color), request.Color)
				.PutExtra(nameof(request.ChannelId), request.ChannelId)
				.PutExtra(nameof(request.ChannelName), request.ChannelName);
			var repeats = request.RepeatInterval != LocalNotificationRequest.NotificationRepeatInterval.None;
			var alarm = PendingIntent.GetBroadcast(_context(), request.Id, intent, PendingIntentFlags.UpdateCurrent | (repeats ? 0 : PendingIntentFlags.OneShot));
			var date = request.NotificationDate.ToUnixTimeMilliseconds();
			if (repeats)
			{
				var days = request.RepeatInterval == LocalNotificationRequest.NotificationRepeatInterval.Week ? 7 : 1;
				Alarms.SetRepeating(AlarmType.RtcWakeup, date, AlarmManager.IntervalDay * days, alarm);
			}
			else
			{
				Alarms.Set(AlarmType.RtcWakeup, date, alarm);
			}
			return Task.CompletedTask;
		}

		public Task<bool> IsNotificationScheduled(CancellationToken ct, object id) => Task.FromResult(Alarm(id) != null);

		public Task CancelNotification(CancellationToken ct, object id)
		{
			var alarm = Alarm(id);
			if (alarm != null)
			{
				Alarms.Cancel(alarm);
				alarm.Cancel();
			}
			return Task.CompletedTask;
		}

		private AlarmManager Alarms => (AlarmManager)_context().GetSystemService(Context.AlarmService);

		/// <summary>The pending intent of the notification's alarm, if the device keeps it.</summary>
		private PendingIntent Alarm(object id)
			=> PendingIntent.GetBroadcast(_context(), Convert.ToInt32(id, CultureInfo.InvariantCulture), new Intent(_context(), typeof(LocalNotificationReceiver)), PendingIntentFlags.NoCreate);
	}

	/// <summary>
	/// Posts the notification that an alarm of <see cref="LocalNotificationsService"/> carries, in its channel.
	/// </summary>
	[BroadcastReceiver(Enabled = true, Exported = false)]
	public class LocalNotificationReceiver : BroadcastReceiver
	{
		public override void OnReceive(Context context, Intent intent)
		{
			var notifications = (NotificationManager)context.GetSystemService(Context.NotificationService);
			var channelId = intent.GetStringExtra(nameof(LocalNotificationRequest.ChannelId));
			notifications.CreateNotificationChannel(new NotificationChannel(channelId, intent.GetStringExtra(nameof(LocalNotificationRequest.ChannelName)), NotificationImportance.Default));
			var notification = new Notification.Builder(context, channelId)
				.SetContentTitle(intent.GetStringExtra(nameof(LocalNotificationRequest.Title)))
				.SetContentText(intent.GetStringExtra(nameof(LocalNotificationRequest.Body)))
				.SetSmallIcon(intent.GetIntExtra(nameof(LocalNotificationRequest.Icon), 0))
				.SetColor(intent.GetIntExtra(nameof(LocalNotificationRequest.Color), 0))
				.Build();
			notifications.Notify(intent.GetIntExtra(nameof(LocalNotificationRequest.Id), 0), notification);
		}
	}
}
