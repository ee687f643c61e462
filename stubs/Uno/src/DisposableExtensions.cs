// Stand-in for the Uno utility libraries: disposing helpers that the parts call.
using System.Collections.Generic;

namespace System
{
	public static class DisposableExtensions
	{
		/// <summary>Disposes the instance when there is one; null is ignored.</summary>
		public static void SafeDispose(this IDisposable disposable) => disposable?.Dispose();

		/// <summary>Adds the disposable to the owner's group (e.g. a CompositeDisposable) and gives it back.</summary>
		public static T DisposeWith<T>(this T disposable, ICollection<IDisposable> owner)
			where T : IDisposable
		{
			owner.Add(disposable);
			return disposable;
		}
	}
}
