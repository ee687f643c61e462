using System;
using System.Reactive.Linq;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class DynamicPropertiesBuilderExtensions
	{
		/// <summary>
		/// A property holding the value computed when it connects; an error computing it is logged
		/// like any source error.
		/// </summary>
		public static IDynamicPropertiesViewModelBuilder Attach<T>(this IDynamicPropertiesViewModelBuilder builder, string name, Func<T> value)
			=> builder.Attach(name, () => Observable.Defer(() => Observable.Return(value())));

		/// <summary>
		/// Gives a typed property of the view model its initial value.
		/// </summary>
		public static IDynamicPropertiesViewModelBuilder Attach<T>(this IDynamicPropertiesViewModelBuilder builder, IDynamicProperty<T> property, Func<T> initialValue)
			=> builder.Attach(property.Name, initialValue);

		/// <summary>
		/// A property read from get when it connects; values written by the view go to set.
		/// </summary>
		public static IDynamicPropertiesViewModelBuilder Attach<T>(this IDynamicPropertiesViewModelBuilder builder, string name, Func<T> get, Action<T> set)
			=> builder.AddProperty(b => b
				.Name(name)
				.Subject(subject =>
				{
					subject.OnNext(new PropertyChangedMessage(builder, get()));
					return subject
						.Where(message => message.Source != builder)
						.Subscribe(message => set((T)(message.Value ?? default(T))));
				}));
	}
}
