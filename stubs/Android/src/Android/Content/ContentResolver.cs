// Stand-in for Android.Content.ContentResolver and shared preferences. Preferences are kept in a file of the app's data
// folder, as on Android. The resolver serves the secure settings of this device (see Android.Provider.Settings); it
// knows no content providers, so queries of content URIs give null, as on a device without the provider.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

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

	/// <summary>Preferences kept in a file of the app's data folder (shared_prefs/NAME.xml, in Android's form): each read reads it, each commit writes it.</summary>
	internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly object _gate = new object();
		readonly string _file;

		public SharedPreferences(string file)
		{
			_file = file;
		}

		Dictionary<string, string> Read()
			=> File.Exists(_file) ? XDocument.Load(_file).Root.Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => e.Value) : new Dictionary<string, string>();

		public bool Contains(string key)
		{
			lock (_gate)
			{
				return Read().ContainsKey(key);
			}
		}

		public string GetString(string key, string defValue)
		{
			lock (_gate)
			{
				return Read().TryGetValue(key, out var value) ? value : defValue;
			}
		}

		public ISharedPreferencesEditor Edit() => new Editor(this);

		/// <summary>Collects changes and writes them all at once on Commit.</summary>
		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences _owner;
			readonly List<Action<Dictionary<string, string>>> _changes = new List<Action<Dictionary<string, string>>>();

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
				lock (_gate)
				{
					var values = _owner.Read();
					foreach (var change in _changes)
					{
						change(values);
					}
					// Written aside, then moved in place: a reader never sees half a file.
					new XDocument(new XElement("map", values.Select(v => new XElement("string", new XAttribute("name", v.Key), v.Value)))).Save(_owner._file + ".new");
					File.Move(_owner._file + ".new", _owner._file, true);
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
