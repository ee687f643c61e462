// Stand-in for Android.Runtime.Extensions.JavaCast: a checked cast between binding types (every peer here is a
// .NET object, so the cast is a .NET cast).
using System;

namespace Android.Runtime
{
	public static class Extensions
	{
		public static TResult JavaCast<TResult>(this IJavaObject instance)
			where TResult : class, IJavaObject
		{
			if (instance == null)
			{
				return null;
			}
			return instance as TResult
				?? throw new InvalidCastException($"Unable to convert instance of type '{instance.GetType().FullName}' to type '{typeof(TResult).FullName}'.");
		}
	}
}
