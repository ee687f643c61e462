// Stand-in for Android.Content.Intent, IntentFilter, BroadcastReceiver and the package/permission values: an intent
// is a plain message (action, data, type, flags, extras).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 1,
	}

	public class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraCc = "android.intent.extra.CC";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		readonly Bundle _extras = new Bundle();

		public Intent()
		{
		}

		public Intent(string action)
		{
			Action = action;
		}

		public Intent(string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		/// <summary>An explicit intent for a class of the app (a receiver).</summary>
		public Intent(Context packageContext, Type type)
		{
			// The package context is ignored and no component name is set; only the type is kept,
			// and Device creates the receiver from it.
			Class = type;
		}

		internal Type Class { get; }

		public string Action { get; set; }

		public Android.Net.Uri Data { get; set; }

		public string Type { get; private set; }

		public ActivityFlags Flags { get; private set; }

		public Bundle Extras => _extras;

		public Intent SetType(string type)
		{
			// Data stays as it was, whereas Android's SetType clears any data set before.
			Type = type;
			return this;
		}

		public Intent AddFlags(ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent PutExtra(string name, string value)
		{
			_extras.PutString(name, value);
			return this;
		}

		public Intent PutExtra(string name, int value)
		{
			_extras.Put(name, value);
			return this;
		}

		public Intent PutExtra(string name, string[] value)
		{
			_extras.Put(name, value);
			return this;
		}

		public Intent PutExtra(string name, IParcelable value)
		{
			_extras.Put(name, value);
			return this;
		}

		public Intent PutParcelableArrayListExtra(string name, IList<IParcelable> value)
		{
			_extras.Put(name, value?.ToList());
			return this;
		}

		public string GetStringExtra(string name) => _extras.GetString(name);

		public int GetIntExtra(string name, int defaultValue) => _extras.Get(name) is int value ? value : defaultValue;

		public static Intent CreateChooser(Intent target, string title)
		{
			var chooser = new Intent(ActionChooser);
			chooser.PutExtra(ExtraIntent, target);
			chooser.PutExtra(ExtraTitle, title);
			return chooser;
		}
	}

	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> _actions = new List<string>();

		public IntentFilter(string action)
		{
			_actions.Add(action);
		}

		public bool HasAction(string action) => _actions.Contains(action);
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver()
		{
		}

		protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public abstract void OnReceive(Context context, Intent intent);
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Granted = 0,
		Denied = -1,
	}
}
