// Bridge: the old Microsoft.Practices.ServiceLocation names (CommonServiceLocator 1.3) over the served CommonServiceLocator 2.0.5,
// whose API is the same under the namespace CommonServiceLocator. The project's `using` lines stay as they are.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.ServiceLocation
{
	public interface IServiceLocator : CommonServiceLocator.IServiceLocator
	{
	}

	public delegate IServiceLocator ServiceLocatorProvider();

	/// <summary>Base for locators: implement DoGetInstance and DoGetAllInstances.</summary>
	public abstract class ServiceLocatorImplBase : CommonServiceLocator.ServiceLocatorImplBase, IServiceLocator
	{
	}

	/// <summary>The ambient locator, kept by CommonServiceLocator.ServiceLocator.</summary>
	public static class ServiceLocator
	{
		public static IServiceLocator Current
		{
			get
			{
				var current = CommonServiceLocator.ServiceLocator.Current;
				return current as IServiceLocator ?? new Adapter(current);
			}
		}

		public static void SetLocatorProvider(ServiceLocatorProvider provider) =>
			CommonServiceLocator.ServiceLocator.SetLocatorProvider(() => provider());

		/// <summary>Gives a locator set directly through CommonServiceLocator the old interface.</summary>
		private sealed class Adapter : IServiceLocator
		{
			private readonly CommonServiceLocator.IServiceLocator _inner;

			public Adapter(CommonServiceLocator.IServiceLocator inner)
			{
				_inner = inner;
			}

			public object GetService(Type serviceType) => _inner.GetService(serviceType);
			public object GetInstance(Type serviceType) => _inner.GetInstance(serviceType);
			public object GetInstance(Type serviceType, string key) => _inner.GetInstance(serviceType, key);
			public IEnumerable<object> GetAllInstances(Type serviceType) => _inner.GetAllInstances(serviceType);
			public TService GetInstance<TService>() => _inner.GetInstance<TService>();
			public TService GetInstance<TService>(string key) => _inner.GetInstance<TService>(key);
			public IEnumerable<TService> GetAllInstances<TService>() => _inner.GetAllInstances<TService>();
		}
	}
}
