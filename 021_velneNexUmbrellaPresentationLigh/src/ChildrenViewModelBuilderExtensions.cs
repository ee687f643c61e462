/*
 * Registers a child view model and also exposes it as a dynamic property on the parent. Each
 * created instance is pushed into a ReplayOneSubject on the owner's thread pool scheduler, and
 * that subject is attached under propertyName as the property's source.
 */
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using System;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class ChildrenViewModelBuilderExtensions
	{
		public static IChildrenViewModelBuilder Add<T>(this IChildrenViewModelBuilder builder, string propertyName, Func<T> instanceFactory, Action<T> onCreated = null, string viewName = null) where T : ViewModelBase
		{
			var subject = new ReplayOneSubject<object>(builder.Parent.Owner.ThreadPoolScheduler);
			builder.Add(instanceFactory, vm =>
			{
				// The subject receives the instance before the caller's onCreated callback runs.
				subject.OnNext(vm);
				onCreated?.Invoke(vm);
			}, viewName);


			builder.Parent.Properties(b =>
			{
				return b.Attach(propertyName, () => subject);
			});

			return builder;
		}
	}
}
