// Stand-in for Android.Content.ContentResolver and shared preferences. Preferences are kept in memory for the life of
// the process. The resolver serves the secure settings of this device (see Android.Provider.Settings); it knows no
// content providers, so queries of content URIs give null, as on a device without the provider.
using System;
using System.Collections.Generic;

namespace Android.Content
{
	public class ContentResolver : Java.Lang.Object
	{
		public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;
	}

	public interface ISharedPreferences : Android.Runtime.IJavaObject
	{
		bool Contains(string key);

		string GetString(string key, string defValue);

		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
	{
		ISharedPreferencesEditor PutString(string key, string value);

		bool Commit();
	}

	internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		readonly Dictionary<string, object> _values = new Dictionary<string, object>();

		public bool Contains(string key)
		{
			lock (_values)
			{
				return _values.ContainsKey(key);
			}
		}

		public string GetString(string key, string defValue)
		{
			lock (_values)
			{
				return _values.TryGetValue(key, out var value) && value is string text ? text : defValue;
			}
		}

		public ISharedPreferencesEditor Edit() => new Editor(this);

		/// <summary>Collects changes and writes them all at once on Commit.</summary>
		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences _owner;
			readonly List<Action<Dictionary<string, object>>> _changes = new List<Action<Dictionary<string, object>>>();

			public Editor(SharedPreferences owner)
			{
				_owner = owner;
			}

			public ISharedPreferencesEditor PutString(string key, string value)
			{
				_changes.Add(values => { if (value == null) values.Remove(key); else values[key] = value; });
				return this;
			}

			public bool Commit()
			{
				lock (_owner._values)
				{
					foreach (var change in _changes)
					{
						change(_owner._values);
					}
				}
				_changes.Clear();
				return true;
			}
		}
	}
}

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context)
			=> context.GetSharedPreferences(context.PackageName + "_preferences", Android.Content.FileCreationMode.Private);
	}
}
