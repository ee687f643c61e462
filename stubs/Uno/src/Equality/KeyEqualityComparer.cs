// Stand-in for the Uno utility libraries: compares entities by key (IKeyEquatable) where they have one, else by Equals.
using System.Collections.Generic;

namespace Uno.Equality
{
	public sealed class KeyEqualityComparer<T> : IEqualityComparer<T>
	{
		public static KeyEqualityComparer<T> Default { get; } = new KeyEqualityComparer<T>();

		public bool Equals(T x, T y)
		{
			if (x is IKeyEquatable keyed)
			{
				return keyed.KeyEquals(y);
			}
			return EqualityComparer<T>.Default.Equals(x, y);
		}

		public int GetHashCode(T obj) => obj is IKeyEquatable keyed ? keyed.GetKeyHashCode() : obj?.GetHashCode() ?? 0;
	}
}
