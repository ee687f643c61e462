// Stand-in for the Java exception peers of the Xamarin bindings (Java.Lang.Throwable and its subclasses, Java.IO.IOException).
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class Throwable : System.Exception, IJavaPeerable, IDisposable
	{
		static readonly Java.Interop.JniPeerMembers _throwableMembers = new Java.Interop.JniPeerMembers("java/lang/Throwable", typeof(Throwable));
		readonly IntPtr _handle;

		public Throwable()
			: this(null)
		{
		}

		public Throwable(string message)
			: base(message)
		{
			_handle = Object.NewHandle();
		}

		public Throwable(IntPtr handle, JniHandleOwnership transfer)
			: base()
		{
			_handle = handle;
		}

		public IntPtr Handle => _handle;

		public virtual Java.Interop.JniPeerMembers JniPeerMembers => _throwableMembers;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		/// <summary>
		/// This does nothing, where the binding releases the Java reference; the handle is also
		/// never entered in Object's peer table, so GetObject cannot find a Throwable.
		/// </summary>
		public void Dispose()
		{
		}
	}

	public class Exception : Throwable
	{
		public Exception()
		{
		}

		public Exception(string message)
			: base(message)
		{
		}

		public Exception(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}
	}

	public class RuntimeException : Exception
	{
		public RuntimeException()
		{
		}

		public RuntimeException(string message)
			: base(message)
		{
		}

		public RuntimeException(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException()
		{
		}

		public IOException(string message)
			: base(message)
		{
		}

		public IOException(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}
	}
}
