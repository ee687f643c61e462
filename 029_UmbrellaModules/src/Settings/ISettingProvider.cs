using System;
using System.Reactive;
using Uno;

namespace velneNex.Umbrella.Services.Contract.Settings
{
	/// <summary>
	/// Reads and writes settings values by name in a store.
	/// </summary>
	public interface ISettingProvider
	{
		/// <summary>
		/// The stored value, or None when nothing is stored under the key.
		/// </summary>
		IObservable<Option<TValue>> Read<TValue>(string key);

		IObservable<Unit> Write<TValue>(string key, TValue value);
	}
}
