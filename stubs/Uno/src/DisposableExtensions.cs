// Stand-in for the Uno utility libraries: disposing helpers that the parts call.
namespace System
{
	public static class DisposableExtensions
	{
		/// <summary>Disposes the instance when there is one; null is ignored.</summary>
		public static void SafeDispose(this IDisposable disposable) => disposable?.Dispose();
	}
}
