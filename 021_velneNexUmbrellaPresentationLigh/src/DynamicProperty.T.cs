/*
 * Gives a typed view over an untyped dynamic property. Typed writes are wrapped in a
 * PropertyChangedMessage sourced from the view model and pushed into the inner subject. Reads cast
 * each message's Value to T, with null mapped to default(T), and drop consecutive equal values. A
 * value of another type makes the cast throw InvalidCastException for subscribers. Dispose and the
 * internal members forward to the inner property.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Uno;
using Uno.Extensions;

namespace velneNex.Umbrella.Presentation.Light
{
	public class DynamicProperty<T> : IDynamicProperty<T>, IDynamicProperty, IDisposable, _IDynamicProperty
	{
		private readonly IDynamicProperty _inner;
		private readonly ISubject<T, T> _value;

		public DynamicProperty(ViewModelBase vm, IDynamicProperty inner)
		{
			_inner = inner;
			var msgSubject = _inner.Value;

			//
			// Build the T subject, to always propagate to _inner with a PropertyChangedMessage wrapping the typed value.
			//
			ISubject<T> subject =
				Subject.Create<T>(
					Observer.Create<T>(t => msgSubject.OnNext(new PropertyChangedMessage(vm, t)), msgSubject.OnError, msgSubject.OnCompleted),
					msgSubject.Select(m => m.Value.SelectOrDefault(val => (T)val, default(T))).DistinctUntilChanged()
				);

			_value = subject;
		}

		public string Name => _inner.Name;

		public ISubject<T, T> Value => _value;

		ISubject<PropertyChangedMessage> IDynamicProperty.Value => _inner.Value;

		#region _IDynamicProperty implementation

		object _IDynamicProperty.PeekLastValue() => ((_IDynamicProperty)_inner).PeekLastValue();

		Task _IDynamicProperty.GetInitializedOnGetValue() => ((_IDynamicProperty) _inner).GetInitializedOnGetValue();

		#endregion

		public void Dispose()
		{
			_inner.Dispose();
		}
	}
}
