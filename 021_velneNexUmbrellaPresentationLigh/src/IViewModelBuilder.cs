using System;
using Uno;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace velneNex.Umbrella.Presentation.Light
{
	/// <summary>
	/// Declares what a view model needs: services, dynamic properties, children and loaded actions.
	/// </summary>
	public interface IViewModelBuilder
	{
		ViewModelBase Owner { get; }

		IViewModelBuilder Services(Func<IServiceReferenceBuilder, IServiceReferenceBuilder> services);

		IViewModelBuilder Properties(Func<IDynamicPropertiesViewModelBuilder, IDynamicPropertiesViewModelBuilder> properties);

		IViewModelBuilder Children(Func<IChildrenViewModelBuilder, IChildrenViewModelBuilder> children);

		/// <summary>
		/// Runs each time the view loads; the flag tells the first load.
		/// </summary>
		IViewModelBuilder Loaded(ActionAsync<bool> onLoaded);

		IViewModelBuilder Loaded(ActionAsync onLoaded);
	}

	public interface IServiceReferenceBuilder
	{
		/// <summary>
		/// The service is resolved from the view model's service locator each time the function is
		/// called.
		/// </summary>
		IServiceReferenceBuilder Resolve<T>(out Func<T> service);
	}
}
