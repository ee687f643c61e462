/*
 * Binds the Java upstream types: DataSpec and DefaultAllocator as peers, plus interfaces for
 * allocation, data sources and their factory, error throwing, bandwidth and transfer listening.
 * Only ITransferListener declares methods here. Each of its methods takes the source object, so
 * one listener can tell several sources apart.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Upstream {

	[Register ("com/google/android/exoplayer2/upstream/DataSpec", DoNotGenerateAcw=true)]
	public partial class DataSpec : global::Java.Lang.Object {
		/// <summary>
		/// Names the Java DataSpec class so lookups on this peer resolve against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/upstream/DataSpec", typeof (DataSpec));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected DataSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/google/android/exoplayer2/upstream/DefaultAllocator", DoNotGenerateAcw=true)]
	public partial class DefaultAllocator : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/upstream/DefaultAllocator", typeof (DefaultAllocator));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected DefaultAllocator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/google/android/exoplayer2/upstream/Allocator", DoNotGenerateAcw=true)]
	public partial interface IAllocator : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/upstream/DataSource", DoNotGenerateAcw=true)]
	public partial interface IDataSource : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/upstream/DataSource$Factory", DoNotGenerateAcw=true)]
	public partial interface IDataSourceFactory : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/upstream/LoaderErrorThrower", DoNotGenerateAcw=true)]
	public partial interface ILoaderErrorThrower : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/upstream/TransferListener", DoNotGenerateAcw=true)]
	public partial interface ITransferListener : IJavaObject {
		/// <summary>
		/// Receives an int count of bytes for one step of a transfer from the given source.
		/// </summary>
		void OnBytesTransferred (global::Java.Lang.Object source, int bytesTransferred);

		void OnTransferEnd (global::Java.Lang.Object source);

		/// <summary>
		/// Gets the DataSpec of the transfer that is starting, together with its source.
		/// </summary>
		void OnTransferStart (global::Java.Lang.Object source, DataSpec dataSpec);
	}

	[Register ("com/google/android/exoplayer2/upstream/BandwidthMeter", DoNotGenerateAcw=true)]
	public partial interface IBandwidthMeter : IJavaObject {
	}

}
