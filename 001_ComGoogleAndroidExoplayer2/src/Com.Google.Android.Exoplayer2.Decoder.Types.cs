/*
 * Binds two Java classes of the decoder package as managed peer types. Each has only a static
 * member table naming its Java class and the constructor that wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Decoder {

	[Register ("com/google/android/exoplayer2/decoder/DecoderCounters", DoNotGenerateAcw=true)]
	public partial class DecoderCounters : global::Java.Lang.Object {
		/// <summary>
		/// Maps this type to its Java class; the property below returns it, so lookups use this
		/// class and not a base one.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/decoder/DecoderCounters", typeof (DecoderCounters));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference; transfer tells whether the
		/// peer takes ownership of that reference.
		/// </summary>
		protected DecoderCounters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/google/android/exoplayer2/decoder/DecoderInputBuffer", DoNotGenerateAcw=true)]
	public partial class DecoderInputBuffer : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/decoder/DecoderInputBuffer", typeof (DecoderInputBuffer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected DecoderInputBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
