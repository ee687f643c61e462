/*
 * Keeps settings in Android shared preferences as serialized text. Write serializes the value,
 * reads the stream back as UTF-8 text and commits that string under the key. Read turns the stored
 * string back into UTF-8 bytes and deserializes them. Both wrap their work in Observable.Start on
 * the given scheduler, which starts the work at the call rather than at subscription and emits a
 * single result.
 */
using System;
using System.IO;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Text;
using Android.Content;
using Uno;
using Uno.Serialization;
using velneNex.Umbrella.Services.Contract.Settings;

namespace velneNex.Umbrella.Services.Settings
{
	/// <summary>
	/// Keeps each setting as serialized text in the application's shared preferences; reads and writes run on the
	/// given scheduler.
	/// </summary>
	public class SettingProvider : ISettingProvider
	{
		private readonly ISharedPreferences _preferences;
		private readonly ISerializer _serializer;
		private readonly IScheduler _scheduler;

		public SettingProvider(ISharedPreferences preferences, ISerializer serializer, IScheduler scheduler)
		{
			_preferences = preferences;
			_serializer = serializer;
			_scheduler = scheduler;
		}

		public IObservable<Option<TValue>> Read<TValue>(string key) => Observable.Start(() =>
		{
			// An absent key gives None, so the deserializer never sees a missing value.
			if (!_preferences.Contains(key))
			{
				return Option.None<TValue>();
			}

			// The key was just found, so the null default is only used if the key is removed in
			// between.
			using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(_preferences.GetString(key, null))))
			{
				return Option.Some(_serializer.Deserialize<TValue>(stream));
			}
		}, _scheduler);

		public IObservable<Unit> Write<TValue>(string key, TValue value) => Observable.Start(() =>
		{
			using (var stream = _serializer.Serialize(value))
			using (var reader = new StreamReader(stream, Encoding.UTF8))
			{
				// Commit writes synchronously, so the observable completes only after the value is
				// stored.
				_preferences.Edit().PutString(key, reader.ReadToEnd()).Commit();
			}
		}, _scheduler);
	}
}
