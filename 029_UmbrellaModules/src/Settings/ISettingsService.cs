using System;

namespace velneNex.Umbrella.Services.Contract.Settings
{
	/// <summary>
	/// Application settings, addressed by keys of type <typeparamref name="TKey"/>.
	/// </summary>
	public interface ISettingsService<TKey>
	{
		/// <summary>
		/// The value stored under the key (or the default value when none is stored), then each value set later.
		/// </summary>
		IObservable<TValue> GetValue<TValue>(TKey key, Func<TValue> defaultValue);

		/// <summary>
		/// Stores the value; gives the value once it is stored.
		/// </summary>
		IObservable<TValue> SetValue<TValue>(TKey key, TValue value);
	}
}
