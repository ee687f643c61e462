using System;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;

namespace velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties
{
	/// <summary>
	/// When the properties of a view model start taking values from their sources.
	/// </summary>
	public enum DynamicPropertyBehavior
	{
		/// <summary>
		/// Sources are subscribed once the view model has its view.
		/// </summary>
		SubscribeOnViewLoaded,
		/// <summary>
		/// Sources are subscribed when the view model is built; attaching a name twice replaces it.
		/// </summary>
		Set,
		/// <summary>
		/// Like Set, but attaching the same name twice on one view model throws.
		/// </summary>
		Validate,
	}

	/// <summary>
	/// Declares the dynamic properties of a view model.
	/// </summary>
	public interface IDynamicPropertiesViewModelBuilder
	{
		IViewModelBuilder ParentBuilder { get; }

		/// <summary>
		/// Attaches a property whose values come from the observable built by source.
		/// </summary>
		IDynamicPropertiesViewModelBuilder Attach<T>(string name, Func<IObservable<T>> source);

		IDynamicPropertiesViewModelBuilder AddProperty(Action<IDynamicPropertyBuilder> propertyBuilder);

		IDynamicPropertiesViewModelBuilder WithDefaultBehavior(DynamicPropertyBehavior behavior);
	}

	/// <summary>
	/// Declares one property: its name and what feeds its subject.
	/// </summary>
	public interface IDynamicPropertyBuilder
	{
		IDynamicPropertyBuilder Name(string name);

		/// <summary>
		/// The connection receives the property's subject and returns what ends it.
		/// </summary>
		IDynamicPropertyBuilder Subject(Func<ISubject<PropertyChangedMessage>, IDisposable> connect);

		IDynamicPropertyBuilder AppendBuilder(Action<IDynamicPropertyBuilder> builder);
	}

	/// <summary>
	/// Declares the child view models of a view model.
	/// </summary>
	public interface IChildrenViewModelBuilder
	{
		IViewModelBuilder Parent { get; }

		IChildrenViewModelBuilder Add<T>(Func<T> instanceFactory, Action<T> onCreated = null, string viewName = null) where T : ViewModelBase;

		IChildrenViewModelBuilder CreationScheduler(IScheduler scheduler);

		IChildrenViewModelBuilder AppendViewModelBuilder(Func<IViewModelBuilder, IViewModelBuilder> builderSelector);
	}

	/// <summary>
	/// Resolves property names that were not registered.
	/// </summary>
	public interface IOnDemandDynamicPropertyProvider
	{
		bool TryGetValue(IDynamicProperties properties, string name, out object value);

		bool TrySetValue(IDynamicProperties properties, string name, object value);
	}
}
