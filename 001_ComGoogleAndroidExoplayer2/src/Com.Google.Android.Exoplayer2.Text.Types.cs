/*
 * Binds the Java text renderer class and its nested Output interface as managed types, with only a
 * member table and a wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Text {

	[Register ("com/google/android/exoplayer2/text/TextRenderer", DoNotGenerateAcw=true)]
	public partial class TextRenderer : global::Java.Lang.Object {
		/// <summary>
		/// Registered under the plain class path; the nested interface below uses the
		/// TextRenderer$Output JNI name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/text/TextRenderer", typeof (TextRenderer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected TextRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/google/android/exoplayer2/text/TextRenderer$Output", DoNotGenerateAcw=true)]
		public partial interface IOutput : IJavaObject {
		}
	}

}
