using System;
using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Concurrency
{
	/// <summary>
	/// A scheduler that owns resources and releases them when disposed.
	/// </summary>
	public interface IDisposableScheduler : IScheduler, IDisposable
	{
	}
}
