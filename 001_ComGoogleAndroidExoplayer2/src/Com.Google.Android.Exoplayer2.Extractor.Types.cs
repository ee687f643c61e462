/*
 * Binds the Java extractor interfaces and the PositionHolder class as managed types. Only
 * IExtractor declares members here; the input, output and factory interfaces are bare, so code
 * holding them can only use what IJavaObject offers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Extractor {

	[Register ("com/google/android/exoplayer2/extractor/Extractor", DoNotGenerateAcw=true)]
	public partial interface IExtractor : IJavaObject {
		void Init (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput output);

		/// <summary>
		/// Takes both an input peer and a PositionHolder peer; the int result is passed back
		/// unchanged from the Java method.
		/// </summary>
		int Read (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input, global::Com.Google.Android.Exoplayer2.Extractor.PositionHolder seekPosition);

		void Release ();

		/// <summary>
		/// Takes two longs: a position and a time whose Us suffix marks microseconds.
		/// </summary>
		void Seek (long position, long timeUs);

		/// <summary>
		/// Gets only the input, with no output, and returns a bool from Java.
		/// </summary>
		bool Sniff (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input);
	}

	[Register ("com/google/android/exoplayer2/extractor/ExtractorInput", DoNotGenerateAcw=true)]
	public partial interface IExtractorInput : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/extractor/ExtractorOutput", DoNotGenerateAcw=true)]
	public partial interface IExtractorOutput : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/extractor/ExtractorsFactory", DoNotGenerateAcw=true)]
	public partial interface IExtractorsFactory : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/extractor/PositionHolder", DoNotGenerateAcw=true)]
	public partial class PositionHolder : global::Java.Lang.Object {
		/// <summary>
		/// Names the Java PositionHolder class so that field and method lookups on this peer
		/// resolve against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/extractor/PositionHolder", typeof (PositionHolder));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected PositionHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
