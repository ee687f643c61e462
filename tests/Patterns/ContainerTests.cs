/*
 * Checks the IoC container through its public calls: lazy, cached factories, separate named
 * registrations, replacement on re-registering, and the failures for missing or unresolvable
 * registrations.
 */
using System;
using velneNex.Umbrella.Patterns.IoC;
using Xunit;

namespace Tests.Patterns
{
	public class ContainerTests
	{
		/// <summary>
		/// A reference type whose Name shows which registration produced an instance, so
		/// Assert.Same can tell instances apart.
		/// </summary>
		private class Service
		{
			public Service(string name) => Name = name;

			public string Name { get; }
		}

		[Fact]
		public void A_factory_runs_on_first_resolve_once_and_names_keep_registrations_apart()
		{
			var container = new Container();
			var calls = 0;
			// The counter proves that Register does not run the factory and that later resolves
			// reuse the first result.
			container.Register(c => { calls++; return new Service("default"); });
			container.Register<Service>("other", new Service("other"));
			// This alias resolves the unnamed registration, so it must hand back that same cached
			// instance.
			container.Register<Service>("alias", c => c.Resolve<Service>());
			Assert.Equal(0, calls);

			var first = container.Resolve<Service>();
			Assert.Same(first, container.Resolve<Service>());
			Assert.Same(first, container.ResolveNamed<Service>("alias"));
			Assert.Equal(1, calls);
			Assert.Equal("other", container.ResolveNamed<Service>("other").Name);
			// Parts that take a service locator get the same registrations.
			Assert.Same(first, ((Microsoft.Practices.ServiceLocation.IServiceLocator)container).GetInstance<Service>());

			// Registering again replaces.
			container.Register<Service>("other", new Service("replaced"));
			Assert.Equal("replaced", container.ResolveNamed<Service>("other").Name);
		}

		[Fact]
		public void Missing_registrations_throw_or_give_default_and_a_failed_factory_is_tried_again()
		{
			var container = new Container();
			Assert.Null(container.TryResolve<Service>());
			Assert.Throws<InvalidOperationException>(() => container.Resolve<Service>());
			Assert.Throws<InvalidOperationException>(() => container.ResolveNamed<Service>("none"));

			// The factory needs a string that is registered only afterwards, so the first resolve
			// throws; the failure is not cached, and the factory runs again once the string
			// exists.
			container.Register<Service>(c => new Service(c.ResolveNamed<string>("name")));
			Assert.Throws<InvalidOperationException>(() => container.Resolve<Service>());
			container.Register<string>("name", "late");
			Assert.Equal("late", container.Resolve<Service>().Name);

			// A factory that resolves its own name; the test expects InvalidOperationException
			// from this self-reference.
			container.Register<string>("loop", c => c.ResolveNamed<string>("loop"));
			Assert.Throws<InvalidOperationException>(() => container.ResolveNamed<string>("loop"));
		}
	}
}
