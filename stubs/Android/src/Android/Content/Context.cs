// Stand-in for Android.Content.Context and ContextWrapper: the app's view of the device. Files live in real folders
// under the user's local application data folder; system services are the stand-in managers of this project; the
// user has granted every permission the app asks for; broadcasts reach the receivers registered in this process.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class Context : Java.Lang.Object
	{
		public const string AlarmService = "alarm";
		public const string ConnectivityService = "connectivity";
		public const string DownloadService = "download";
		public const string KeyguardService = "keyguard";
		public const string FingerprintService = "fingerprint";
		public const string NotificationService = "notification";

		protected Context()
		{
		}

		protected Context(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public abstract Context ApplicationContext { get; }

		public abstract string PackageName { get; }

		public abstract ContentResolver ContentResolver { get; }

		public abstract Android.Content.Res.Resources Resources { get; }

		public abstract Java.IO.File FilesDir { get; }

		public abstract Java.IO.File CacheDir { get; }

		public abstract Java.Lang.Object GetSystemService(string name);

		public abstract void StartActivity(Intent intent);

		public abstract ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode);

		public abstract Android.Content.PM.Permission CheckSelfPermission(string permission);

		public abstract Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter);

		public abstract void SendBroadcast(Intent intent);
	}

	public enum FileCreationMode
	{
		Private = 0,
	}

	/// <summary>The context every activity and the application stand on: one device, one package.</summary>
	public class ContextWrapper : Context
	{
		static readonly object _gate = new object();
		static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> _receivers = new List<(BroadcastReceiver, IntentFilter)>();
		static readonly Dictionary<string, Java.Lang.Object> _services = new Dictionary<string, Java.Lang.Object>();
		static ContentResolver _contentResolver;
		static Android.Content.Res.Resources _resources;

		readonly Context _base;

		/// <summary>
		/// The base context is kept only for BaseContext and no call is passed on to it, while
		/// Android's ContextWrapper delegates every call to its base.
		/// </summary>
		public ContextWrapper(Context @base)
		{
			_base = @base;
		}

		protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>The folder that holds this app's files on this machine.</summary>
		internal static string AppFolder
		{
			get
			{
				var root = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
				if (string.IsNullOrEmpty(root))
				{
					root = System.IO.Path.GetTempPath();
				}
				var folder = System.IO.Path.Combine(root, "LearnEnglish.Device", Android.App.Application.PackageNameValue);
				System.IO.Directory.CreateDirectory(folder);
				return folder;
			}
		}

		internal static Java.IO.File Folder(string name)
		{
			var path = System.IO.Path.Combine(AppFolder, name);
			System.IO.Directory.CreateDirectory(path);
			return new Java.IO.File(path);
		}

		public Context BaseContext => _base;

		public override Context ApplicationContext => Android.App.Application.Context;

		public override string PackageName => Android.App.Application.PackageNameValue;

		public override ContentResolver ContentResolver
		{
			get
			{
				lock (_gate)
				{
					return _contentResolver ??= new ContentResolver();
				}
			}
		}

		public override Android.Content.Res.Resources Resources
		{
			get
			{
				lock (_gate)
				{
					return _resources ??= new Android.Content.Res.Resources();
				}
			}
		}

		public override Java.IO.File FilesDir => Folder("files");

		public override Java.IO.File CacheDir => Folder("cache");

		public override Java.Lang.Object GetSystemService(string name)
		{
			lock (_gate)
			{
				if (!_services.TryGetValue(name, out var service))
				{
					service = CreateSystemService(name);
					if (service != null)
					{
						_services[name] = service;
					}
				}
				return service;
			}
		}

		Java.Lang.Object CreateSystemService(string name)
		{
			switch (name)
			{
				case AlarmService:
					return new Android.App.AlarmManager();
				case ConnectivityService:
					return new Android.Net.ConnectivityManager();
				case DownloadService:
					return new Android.App.DownloadManager(this);
				case FingerprintService:
					return new Android.Hardware.Fingerprints.FingerprintManager();
				case KeyguardService:
					return new Android.App.KeyguardManager();
				case NotificationService:
					return new Android.App.NotificationManager();
				default:
					return null;
			}
		}

		public override void StartActivity(Intent intent)
		{
			if (intent == null)
			{
				throw new ArgumentNullException(nameof(intent));
			}
			// The intent is only recorded by Device and nothing resolves it, so no
			// ActivityNotFoundException is thrown as on Android.
			Android.App.Device.Start(this, intent);
		}

		public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
			=> new SharedPreferences(System.IO.Path.Combine(Folder("shared_prefs").Path, name + ".xml"));

		/// <summary>
		/// Every permission counts as granted, whatever was asked or declared, unlike Android,
		/// which answers by the user's actual grants.
		/// </summary>
		public override Android.Content.PM.Permission CheckSelfPermission(string permission)
			=> Android.Content.PM.Permission.Granted;

		public override Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (_gate)
			{
				_receivers.Add((receiver, filter));
			}
			return null;
		}

		/// <summary>
		/// Matching receivers run at once on the caller's thread before this returns, where Android
		/// delivers broadcasts later on the receiver's main thread.
		/// </summary>
		public override void SendBroadcast(Intent intent)
		{
			(BroadcastReceiver receiver, IntentFilter filter)[] receivers;
			lock (_gate)
			{
				receivers = _receivers.ToArray();
			}
			foreach (var (receiver, filter) in receivers)
			{
				if (filter == null || filter.HasAction(intent.Action))
				{
					receiver.OnReceive(this, intent);
				}
			}
		}
	}
}
