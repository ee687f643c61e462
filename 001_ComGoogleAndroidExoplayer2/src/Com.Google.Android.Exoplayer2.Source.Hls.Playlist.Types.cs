/*
 * Binds the Java HLS playlist class as a managed peer type, with only its member table and the
 * constructor the runtime uses to wrap an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source.Hls.Playlist {

	[Register ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylist", DoNotGenerateAcw=true)]
	public partial class HlsPlaylist : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylist", typeof (HlsPlaylist));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected HlsPlaylist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
