/*
 * Binds the Java metadata renderer class and its nested Output interface as managed types, with no
 * callable members declared here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Metadata {

	[Register ("com/google/android/exoplayer2/metadata/MetadataRenderer", DoNotGenerateAcw=true)]
	public partial class MetadataRenderer : global::Java.Lang.Object {
		/// <summary>
		/// Registered under the plain class path; the nested Output interface below uses
		/// MetadataRenderer$Output, the JNI form of a nested type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/metadata/MetadataRenderer", typeof (MetadataRenderer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected MetadataRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/google/android/exoplayer2/metadata/MetadataRenderer$Output", DoNotGenerateAcw=true)]
		public partial interface IOutput : IJavaObject {
		}
	}

}
