/*
 * Reads and writes settings through the provider, under the text that the key's ToString gives. A
 * shared subject carries each completed write to readers of the same name. GetValue emits the
 * stored value, or the default when none is stored, and then every later SetValue of that name.
 * Both methods deliver on the scheduler.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using velneNex.Umbrella.Services.Contract.Settings;

namespace velneNex.Umbrella.Services.Settings
{
	/// <summary>
	/// Settings kept by an <see cref="ISettingProvider"/> under the text of their key; values are given on the
	/// scheduler.
	/// </summary>
	public class SettingsService<TKey> : ISettingsService<TKey>
	{
		private readonly ISettingProvider _provider;
		private readonly IScheduler _scheduler;
		/// <summary>
		/// The subject is shared by all names and types, so a reader must ask for the same TValue
		/// that its writers store, or the cast in GetValue throws.
		/// </summary>
		private readonly Subject<(string key, object value)> _changes = new Subject<(string key, object value)>();

		public SettingsService(ISettingProvider provider, IScheduler scheduler)
		{
			_provider = provider;
			_scheduler = scheduler;
		}

		public IObservable<TValue> GetValue<TValue>(TKey key, Func<TValue> defaultValue)
		{
			var name = key.ToString();

			return _provider.Read<TValue>(name)
				.Select(stored => stored.MatchSome(out var value) ? value : defaultValue())
				.Concat(_changes.Where(change => change.key == name).Select(change => (TValue)change.value))
				.ObserveOn(_scheduler);
		}

		public IObservable<TValue> SetValue<TValue>(TKey key, TValue value)
		{
			var name = key.ToString();

			return _provider.Write(name, value)
				.Do(_ => _changes.OnNext((name, value)))
				.Select(_ => value)
				.ObserveOn(_scheduler);
		}
	}
}
