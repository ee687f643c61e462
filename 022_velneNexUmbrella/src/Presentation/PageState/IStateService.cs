using System;
using System.Reactive;

namespace velneNex.Umbrella.Presentation.PageState
{
	/// <summary>
	///    Observation interface with base state implementation
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public interface IStateService<T>
	{
		/// <summary>
		///    Observe the current state object
		/// </summary>
		/// <returns></returns>
		IObservable<T> ObserveState();
	}
}
