using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace velneNex.Umbrella.Presentation.Light
{
	/// <summary>
	/// A named value of a view model that a view binds to as "Item[Name]".
	/// </summary>
	public interface IDynamicProperty : IDisposable
	{
		string Name { get; }

		ISubject<PropertyChangedMessage> Value { get; }
	}

	public interface IDynamicProperty<T> : IDynamicProperty
	{
		new ISubject<T, T> Value { get; }
	}

	internal interface _IDynamicProperty
	{
		/// <summary>
		/// The last value, read without counting as a read.
		/// </summary>
		object PeekLastValue();

		/// <summary>
		/// Completes on the first read of the value.
		/// </summary>
		Task GetInitializedOnGetValue();
	}

	/// <summary>
	/// The dynamic properties of one view model.
	/// </summary>
	public interface IDynamicProperties
	{
		IDynamicProperty Register(string name);

		void Register(IOnDemandDynamicPropertyProvider onDemandProvider);

		IEnumerable<IDynamicProperty> Properties { get; }

		object this[string name] { get; set; }
	}

	/// <summary>
	/// A value pushed to a dynamic property, with who pushed it (a builder, the view model, or the
	/// property's own name when the view wrote it).
	/// </summary>
	public class PropertyChangedMessage
	{
		public PropertyChangedMessage(object source, object value)
		{
			Source = source;
			Value = value;
		}

		public object Source { get; }

		public object Value { get; }
	}
}

namespace velneNex.Umbrella.Observables
{
	using velneNex.Umbrella.Presentation.Light;

	internal class DynamicPropertyDebuggerProxy
	{
		public DynamicPropertyDebuggerProxy(IDynamicProperty property)
		{
			Name = property.Name;
			Value = (property as _IDynamicProperty)?.PeekLastValue();
		}

		public string Name { get; }

		public object Value { get; }
	}
}
