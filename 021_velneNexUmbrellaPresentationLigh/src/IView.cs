using System;
using System.Reactive;
using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Presentation.Light
{
	/// <summary>
	/// The view a view model is attached to: its dispatcher and its loaded state.
	/// </summary>
	public interface IView
	{
		IScheduler Dispatcher { get; }

		IObservable<Unit> Loaded { get; }

		IObservable<Unit> Unloaded { get; }

		IObservable<Unit> GetLoadedForElementName(string name);

		IObservable<Unit> GetUnLoadedForElementName(string name);
	}
}
