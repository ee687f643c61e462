// Stand-in for the Uno utility libraries: a disposable that others can attach disposable extensions to.
using System;
using System.Collections.Generic;

namespace Uno.Disposables
{
	public interface IExtensibleDisposable : IDisposable
	{
		IReadOnlyCollection<object> Extensions { get; }

		/// <summary>Attaches the extension, disposed with this instance; disposing the result detaches it.</summary>
		IDisposable RegisterExtension<T>(T extension) where T : class, IDisposable;
	}
}
