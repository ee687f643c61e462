// Stand-in for Android.App.PendingIntent, AlarmManager, NotificationManager, NotificationChannel and Notification: the
// system keeps an app's pending intents (identity: request code, receiver class, action) and their alarms on the
// device (see Device), sends a due alarm's intent to the app's receiver, and shows the notifications an app posts by
// keeping and printing them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Android.Content;

namespace Android.App
{
	[Flags]
	public enum PendingIntentFlags
	{
		UpdateCurrent = 0x08000000,
		NoCreate = 0x20000000,
		OneShot = 0x40000000,
	}

	public sealed class PendingIntent : Java.Lang.Object
	{
		PendingIntent(int requestCode, Intent intent)
		{
			RequestCode = requestCode;
			Receiver = intent.Class?.AssemblyQualifiedName;
			Action = intent.Action;
		}

		internal int RequestCode { get; }
		internal string Receiver { get; }
		internal string Action { get; }

		/// <summary>The pending intent that broadcasts the intent; with NoCreate, null when the device keeps none like it.</summary>
		public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			var pending = new PendingIntent(requestCode, intent);
			var extras = intent.Extras.All.ToDictionary(e => e.Key, e => JsonSerializer.SerializeToElement(e.Value));
			return Device.Change(kept =>
			{
				// The pending intent's identity here is the request code, receiver class and
				// action; Android's intent comparison also counts data and categories.
				var same = kept.FirstOrDefault(p => p.Is(pending));
				if (flags.HasFlag(PendingIntentFlags.NoCreate))
				{
					return same == null ? null : pending;
				}
				if (same == null)
				{
					kept.Add(new Device.Pending { RequestCode = requestCode, Receiver = pending.Receiver, Action = pending.Action, Extras = extras, OneShot = flags.HasFlag(PendingIntentFlags.OneShot) });
				}
				else if (flags.HasFlag(PendingIntentFlags.UpdateCurrent))
				{
					same.Extras = extras;
				}
				return pending;
			});
		}

		public void Cancel() => Device.Change(kept => kept.RemoveAll(p => p.Is(this)));
	}

	public enum AlarmType
	{
		RtcWakeup = 0,
	}

	public class AlarmManager : Java.Lang.Object
	{
		public const long IntervalDay = 86400000;

		public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule(operation, triggerAtMillis, 0);

		public void SetRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Schedule(operation, triggerAtMillis, intervalMillis);

		public void Cancel(PendingIntent operation) => Schedule(operation, null, 0);

		static void Schedule(PendingIntent operation, long? at, long interval) => Device.Change(kept =>
		{
			foreach (var pending in kept.Where(p => p.Is(operation)))
			{
				(pending.AlarmAt, pending.Interval) = (at, interval);
			}
			return true;
		});
	}

	public enum NotificationImportance
	{
		Default = 3,
	}

	public class NotificationChannel : Java.Lang.Object
	{
		/// <summary>
		/// This stub ignores the importance; Android keeps it on the channel.
		/// </summary>
		public NotificationChannel(string id, string name, NotificationImportance importance)
		{
			Id = id;
			Name = name;
		}

		public string Id { get; }

		public string Name { get; }
	}

	public class NotificationManager : Java.Lang.Object
	{
		public void CreateNotificationChannel(NotificationChannel channel) => Device.Channels[channel.Id] = channel;

		public void Notify(int id, Notification notification) => Device.Post(id, notification);
	}

	public class Notification : Java.Lang.Object
	{
		public string ChannelId { get; private set; }

		public int Color { get; private set; }

		public int Icon { get; private set; }

		internal string Title { get; private set; }

		internal string Text { get; private set; }

		public class Builder : Java.Lang.Object
		{
			readonly Notification _notification = new Notification();

			public Builder(Context context, string channelId)
			{
				_notification.ChannelId = channelId;
			}

			public Builder SetContentTitle(string title) { _notification.Title = title; return this; }

			public Builder SetContentText(string text) { _notification.Text = text; return this; }

			public Builder SetSmallIcon(int icon) { _notification.Icon = icon; return this; }

			public Builder SetColor(int argb) { _notification.Color = argb; return this; }

			/// <summary>
			/// Build returns the same object every time, so later setter calls change notifications
			/// already built; Android builds a new Notification on each call.
			/// </summary>
			public Notification Build() => _notification;
		}
	}
}
