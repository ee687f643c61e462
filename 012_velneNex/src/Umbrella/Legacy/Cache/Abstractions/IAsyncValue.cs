using System;

namespace Umbrella.Legacy.Cache.Abstractions
{
	/// <summary>
	/// A value that comes later, once, to each observer.
	/// </summary>
	public interface IAsyncValue<out T> : IObservable<T>
	{
	}
}
