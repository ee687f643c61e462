using System;
using System.Collections.Generic;
using Uno.Collections;

namespace velneNex.Umbrella.Presentation.Light
{
	/// <summary>
	/// An object attached to a view model once, found again by its type.
	/// </summary>
	public interface IViewModelExtension
	{
	}

	public interface IViewModelExtensionProvider
	{
		TExtension FindOrCreateExtension<TExtension>(Func<TExtension> builder) where TExtension : IViewModelExtension;

		void ApplyExtensions(ViewModelBase viewModel);
	}

	/// <summary>
	/// The stores of a view model that its builder and extensions work on.
	/// </summary>
	public interface IViewModelExtensionSource
	{
		ISynchronizable<IDictionary<string, object>> VolatileStore { get; }

		SynchronizedDictionary<string, object> PropertyStore { get; set; }

		IDynamicProperties DynamicProperties { get; }
	}
}
