using System;

namespace velneNex.Umbrella.Concurrency.DispatcherLocal
{
	/// <summary>
	/// Holds value per dispatcher
	/// </summary>
	public interface IValueHolder<in T> : IDisposable
	{
		/// <summary>
		/// Returns a callback so the holder sets its initial value when Apply is called.
		/// </summary>
		IValueUpdateCallback Init(T currentValue);
		/// <summary>
		/// Receives the old and new value and defers the actual change to Apply.
		/// </summary>
		IValueUpdateCallback PrepareUpdate(T from, T to);
	}

	/// <summary>
	/// Schedule the Value changed on the particular dispatcher
	/// </summary>
	public interface IValueUpdateCallback
	{
		void Apply();
	}
}
