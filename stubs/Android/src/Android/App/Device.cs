// Stand-in for the rest of the phone: what the system does with intents an app starts, the pending intents and alarms
// it keeps for the apps, and the notifications they post. A started intent or a posted notification is kept in a list
// and written to the console (there is no browser, mail app, store or status bar on this machine). Pending intents
// and their alarms are kept in a file of the device's folder (they outlive the app's process, as on a phone); while a
// process runs, the device's clock fires each alarm whose time has come, delivering its intent to the app's receiver
// on the main thread.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using Android.Content;

namespace Android.App
{
	internal static class Device
	{
		static readonly List<Intent> _started = new List<Intent>();
		static readonly List<(int Id, Notification Notification)> _notifications = new List<(int, Notification)>();
		static readonly object _gate = new object();
		internal static readonly ConcurrentDictionary<string, NotificationChannel> Channels = new ConcurrentDictionary<string, NotificationChannel>();
		static readonly Timer _clock;

		static Device()
		{
			_clock = new Timer(_ => FireDueAlarms(), null, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
		}

		internal static IReadOnlyList<Intent> Started
		{
			get
			{
				lock (_started)
				{
					return _started.ToArray();
				}
			}
		}

		/// <summary>The notifications posted so far (id, notification), in order.</summary>
		internal static IReadOnlyList<(int Id, Notification Notification)> Notifications
		{
			get
			{
				lock (_notifications)
				{
					return _notifications.ToArray();
				}
			}
		}

		internal static void Start(Context context, Intent intent)
		{
			lock (_started)
			{
				_started.Add(intent);
			}
			Console.WriteLine($"[device] start activity: {intent.Action} {intent.Data}");
		}

		internal static void Post(int id, Notification notification)
		{
			lock (_notifications)
			{
				_notifications.Add((id, notification));
			}
			var channel = Channels.TryGetValue(notification.ChannelId ?? string.Empty, out var kept) ? kept.Name : null;
			Console.WriteLine($"[device] notification: #{id} '{notification.Title}' '{notification.Text}' (channel {notification.ChannelId} '{channel}', icon {notification.Icon}, colour {notification.Color:X8})");
		}

		/// <summary>Starts the device's clock with the app's process (the alarms kept on the device fire while it runs).</summary>
		internal static void Boot()
		{
		}

		/// <summary>A pending intent the device keeps: its identity (request code, receiver, action), its extras and its alarm.</summary>
		internal sealed class Pending
		{
			public int RequestCode { get; set; }
			public string Receiver { get; set; }
			public string Action { get; set; }
			public Dictionary<string, JsonElement> Extras { get; set; }
			public bool OneShot { get; set; }
			public long? AlarmAt { get; set; }
			public long Interval { get; set; }

			internal bool Is(PendingIntent intent) => RequestCode == intent.RequestCode && Receiver == intent.Receiver && Action == intent.Action;
		}

		static string PendingFile => Path.Combine(Path.GetDirectoryName(ContextWrapper.AppFolder), "system", "pending-intents.json");

		/// <summary>Reads, changes and writes back the device's pending intents; gives what the change returns.</summary>
		internal static T Change<T>(Func<List<Pending>, T> change)
		{
			lock (_gate)
			{
				var file = PendingFile;
				var kept = File.Exists(file) ? File.ReadAllText(file) : "[]";
				var pending = JsonSerializer.Deserialize<List<Pending>>(kept);
				var result = change(pending);
				var changed = JsonSerializer.Serialize(pending);
				if (changed != kept)
				{
					Directory.CreateDirectory(Path.GetDirectoryName(file));
					File.WriteAllText(file, changed);
				}
				return result;
			}
		}

		static void FireDueAlarms()
		{
			if (!File.Exists(PendingFile))
			{
				return;
			}
			var now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			var due = Change(pending =>
			{
				var fired = pending.Where(p => p.AlarmAt <= now).ToList();
				foreach (var alarm in fired)
				{
					alarm.AlarmAt = alarm.Interval > 0 ? alarm.AlarmAt + alarm.Interval * ((now - alarm.AlarmAt) / alarm.Interval + 1) : null;
				}
				pending.RemoveAll(p => fired.Contains(p) && p.OneShot);
				return fired;
			});
			foreach (var alarm in due)
			{
				var intent = new Intent(Application.Context, Type.GetType(alarm.Receiver)) { Action = alarm.Action };
				foreach (var extra in alarm.Extras)
				{
					intent.Extras.Put(extra.Key, extra.Value.ValueKind == JsonValueKind.Number ? extra.Value.GetInt32() : (object)extra.Value.GetString());
				}
				new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => ((BroadcastReceiver)Activator.CreateInstance(intent.Class)).OnReceive(Application.Context, intent));
			}
		}
	}
}
