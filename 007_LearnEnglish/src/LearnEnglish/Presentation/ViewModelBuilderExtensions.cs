using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace LearnEnglish.Presentation
{
	/// <summary>
	/// The building forms the view models of this app use on top of the presentation framework.
	/// </summary>
	public static class ViewModelBuilderExtensions
	{
		/// <summary>
		/// Creates the view model of an item shown by <paramref name="parent"/>: it gets the parent's services and view, and is disposed with it.
		/// </summary>
		public static T CreateItemViewModel<T>(this ViewModelBase parent, Func<T> create)
			where T : ViewModelBase
		{
			var item = create();
			((IViewModelExtensionProvider)parent).ApplyExtensions(item);
			// A parent still being built (its feeds run from its constructor) has no services yet: it has them once it has its view.
			if (parent.ServiceLocator != null)
			{
				item.ServiceLocator = parent.ServiceLocator;
			}
			item.DisposeWith(parent.Subscriptions);
			parent.View.ContinueWith(view => { item.ServiceLocator ??= parent.ServiceLocator; item.SetView(view.Result); }, CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Default);
			return item;
		}

		/// <summary>
		/// Declares the services with a statement block.
		/// </summary>
		public static IViewModelBuilder Services(this IViewModelBuilder builder, Action<IServiceReferenceBuilder> services)
			=> builder.Services(sb =>
			{
				services(sb);
				return sb;
			});

		/// <summary>
		/// Gives a typed property of the view model its initial value.
		/// </summary>
		public static IDynamicPropertiesViewModelBuilder Attach<T>(this IDynamicPropertiesViewModelBuilder builder, IDynamicProperty<T> property, T initialValue)
			=> builder.Attach(property.Name, () => initialValue);

		/// <summary>
		/// A property read asynchronously by <paramref name="get"/> when it connects; the values the view writes go, one after the other, to <paramref name="set"/>.
		/// </summary>
		public static IDynamicPropertiesViewModelBuilder Attach<T>(this IDynamicPropertiesViewModelBuilder builder, IDynamicProperty<T> property, Func<CancellationToken, Task<T>> get, Func<T, CancellationToken, Task> set)
			=> builder.Attach(property.Name, get, set);

		public static IDynamicPropertiesViewModelBuilder Attach<T>(this IDynamicPropertiesViewModelBuilder builder, string name, Func<CancellationToken, Task<T>> get, Func<T, CancellationToken, Task> set)
			=> builder.AddProperty(b => b
				.Name(name)
				.Subject(subject => new CompositeDisposable(
					Observable
						.FromAsync(get)
						.Subscribe(
							value => subject.OnNext(new PropertyChangedMessage(builder, value)),
							error => builder.Log().Error($"Reading the property '{name}' failed.", error)),
					subject
						.Where(message => message.Source != builder)
						.Select(message => Observable.FromAsync(ct => set((T)(message.Value ?? default(T)), ct)))
						.Concat()
						.Subscribe(
							_ => { },
							error => builder.Log().Error($"Writing the property '{name}' failed.", error)))));

		/// <summary>
		/// Exposes the intent as a command; <paramref name="afterExecute"/> runs once an execution has succeeded.
		/// </summary>
		public static IActiveCommandsViewModelBuilder Attach<TResult>(this IActiveCommandsViewModelBuilder builder, Intent<TResult> intent, ActionAsync<Option<TResult>> afterExecute)
			=> ActiveCommandsIntentExtensions.Attach(builder, intent, onSuccess: afterExecute);
	}
}
