/*
 * Manages handler registration and raising, with event arguments supplied lazily through a
 * factory.
 */
using System;

namespace velneNex.Umbrella.Events
{
	public interface IEventManager<in THandler, in TArgs> : IDisposable
	{
		void Add(THandler handler);
		void Remove(THandler handler);
		void Raise(Func<TArgs> args);
	}
}
