// Stand-in for the Uno utility libraries: Actions (typing a lambda as an Action, an action run on Dispose),
// dependency injection hooks (IInjectable, DependencyResolver) and Decorator<T> (a type wrapping a target it hands out).
using System;

namespace Uno
{
	public static class Actions
	{
		public static Action Create(Action action) => action;

		/// <summary>A disposable that runs the action on its first Dispose.</summary>
		public static IDisposable ToDisposable(this Action action) => Disposables.Disposable.Create(action);
	}

	/// <summary>Resolves the instance registered for a type (and optional name).</summary>
	public delegate object DependencyResolver(Type type, string name);

	public interface IInjectable
	{
		void Inject(DependencyResolver resolver);
	}
}

namespace Uno.Decorator
{
	public abstract class Decorator<T>
	{
		protected Decorator(T target)
		{
			Target = target;
		}

		/// <summary>The wrapped instance.</summary>
		public T Target { get; }
	}
}
