// Stand-in for the Java object peer of the Xamarin bindings (Java.Lang.Object and the Java.Lang interfaces the
// parts use). There is no Java VM: a peer gets a made-up handle, kept in a table (weakly, so peers still die) so that
// GetObject finds it again.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.Runtime;

namespace Java.Lang
{
	public interface IObject : IJavaObject
	{
	}

	public partial class Object : IObject, IJavaPeerable, IDisposable
	{
		static long _lastHandle;
		static readonly ConcurrentDictionary<IntPtr, WeakReference<Object>> _peers = new ConcurrentDictionary<IntPtr, WeakReference<Object>>();
		static readonly Java.Interop.JniPeerMembers _objectMembers = new Java.Interop.JniPeerMembers("java/lang/Object", typeof(Object));

		IntPtr _handle;

		public Object()
		{
			SetHandle(NewHandle(), JniHandleOwnership.TransferLocalRef);
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle(handle, transfer);
		}

		public IntPtr Handle => _handle;

		public Java.Interop.JniObjectReference PeerReference => new Java.Interop.JniObjectReference(_handle);

		public virtual Java.Interop.JniPeerMembers JniPeerMembers => _objectMembers;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		/// <summary>Gives a fresh handle for a peer made on the managed side (there is no VM to ask).</summary>
		internal static IntPtr NewHandle() => new IntPtr(Interlocked.Increment(ref _lastHandle));

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			if (_handle != IntPtr.Zero)
			{
				_peers.TryRemove(_handle, out _);
			}
			_handle = value;
			if (value != IntPtr.Zero)
			{
				_peers[value] = new WeakReference<Object>(this);
			}
		}

		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
			=> Find(handle) as T;

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
			=> Find(handle) as T;

		public static Object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var peer = Find(handle);
			return peer != null && (type == null || type.IsInstanceOfType(peer)) ? peer : null;
		}

		static Object Find(IntPtr handle)
			=> handle != IntPtr.Zero && _peers.TryGetValue(handle, out var peer) && peer.TryGetTarget(out var target) ? target : null;

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			SetHandle(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		}

		public static implicit operator Object(string value) => value == null ? null : new String(value);

		public static explicit operator string(Object value) => value?.ToString();
	}

	public interface ICharSequence : IJavaObject
	{
	}

	public interface IRunnable : IJavaObject
	{
		void Run();
	}

	/// <summary>A Java string peer holding its .NET string.</summary>
	public sealed class String : Object, ICharSequence
	{
		readonly string _value;

		public String(string value)
		{
			_value = value ?? string.Empty;
		}

		public override string ToString() => _value;
	}

	/// <summary>Lets a delegate stand where a Java runnable is expected.</summary>
	public sealed class Runnable : Object, IRunnable
	{
		readonly Action _action;

		public Runnable(Action action)
		{
			_action = action;
		}

		public void Run() => _action?.Invoke();
	}
}
