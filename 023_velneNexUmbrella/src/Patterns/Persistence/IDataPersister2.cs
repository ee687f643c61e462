using System;
using System.Threading;
using System.Threading.Tasks;
using Uno;

namespace velneNex.Umbrella.Patterns.Persistence
{
	/// <summary>
	/// Keeps one value of type <typeparamref name="T"/> in a store. None means that nothing is stored.
	/// </summary>
	public interface IDataPersister2<T>
	{
		/// <summary>
		/// Reads the stored value.
		/// </summary>
		Task<Option<T>> Load(CancellationToken ct);

		/// <summary>
		/// Replaces the stored value by what <paramref name="updater"/> makes of it (None removes it),
		/// one update at a time, and gives the value stored after.
		/// </summary>
		Task<Option<T>> Update(CancellationToken ct, Func<Option<T>, Option<T>> updater);
	}

	/// <summary>
	/// A persister whose value can be observed.
	/// </summary>
	public interface IObservableDataPersister<T> : IDataPersister2<T>
	{
		/// <summary>
		/// The stored value, then each value stored after it through this persister.
		/// </summary>
		IObservable<Option<T>> GetAndObserve();
	}
}
