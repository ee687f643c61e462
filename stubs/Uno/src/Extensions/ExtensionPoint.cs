// Stand-in for the Uno utility libraries: the base of extension points, a holder of the value they extend.
using System;

namespace Uno.Extensions
{
	public class ExtensionPoint<T> : IExtensionPoint<T>
	{
		public ExtensionPoint(T extendedValue)
		{
			ExtendedValue = extendedValue;
		}

		public T ExtendedValue { get; }

		public Type ExtendedType => typeof(T);
	}
}
