// Stand-in for the Uno utility libraries: small contracts of the Uno namespace that the parts use
// (immutable builders, a cancellable event, extension points, the service locator provider, the member markers Legacy and NonBindable).
using System;
using System.Threading;

namespace Uno
{
	/// <summary>The builder of an immutable type; <see cref="ToImmutable"/> gives the built instance.</summary>
	public interface IImmutableBuilder<out T>
	{
		T ToImmutable();
	}

	/// <summary>An event its receiver may cancel (e.g. a back button press); cancelling runs the given action once.</summary>
	public sealed class Cancellable
	{
		private Action _cancel;

		public Cancellable(Action cancel)
		{
			_cancel = cancel ?? throw new ArgumentNullException(nameof(cancel));
		}

		public void Cancel()
		{
			Interlocked.Exchange(ref _cancel, null)?.Invoke();
		}
	}

	/// <summary>A group of extension members attached to a value of <see cref="ExtendedType"/>.</summary>
	public interface IExtensionPoint
	{
		Type ExtendedType { get; }
	}

	public interface IExtensionPoint<out T> : IExtensionPoint
	{
	}

	/// <summary>Hands out the service locator an object resolves its services with.</summary>
	public interface IServiceLocatorProvider
	{
		Microsoft.Practices.ServiceLocation.IServiceLocator ServiceLocator { get; }
	}

	/// <summary>Marks a member kept for old callers, with the code of the note about it.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class LegacyAttribute : Attribute
	{
		public LegacyAttribute(string code)
		{
			Code = code;
		}

		public string Code { get; }
	}

	/// <summary>Keeps a member out of the generated bindable metadata.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Class)]
	public sealed class NonBindableAttribute : Attribute
	{
	}
}
