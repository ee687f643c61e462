using System;
using System.Collections.Generic;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// Disposal that never throws: a failure is logged with the given message instead.
	/// </summary>
	public static class DisposeOrLogExtensions
	{
		public static void DisposeOrLog(this IDisposable disposable, string errorMessage)
		{
			try
			{
				disposable?.Dispose();
			}
			catch (Exception error)
			{
				typeof(DisposeOrLogExtensions).Log().Error(errorMessage, error);
			}
		}

		/// <summary>
		/// Each item is disposed even when an earlier one fails.
		/// </summary>
		public static void DisposeAllOrLog(this IEnumerable<IDisposable> disposables, string errorMessage)
		{
			foreach (var disposable in disposables)
			{
				disposable.DisposeOrLog(errorMessage);
			}
		}
	}
}
