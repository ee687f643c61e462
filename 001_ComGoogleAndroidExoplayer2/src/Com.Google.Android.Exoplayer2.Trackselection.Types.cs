/*
 * Binds the Java track selection types: two bare interfaces, the TrackSelectionArray and
 * TrackSelector peers, and the abstract MappingTrackSelector. MappingTrackSelector extends
 * TrackSelector, and its SelectTracks is abstract, so any managed subclass must implement it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Trackselection {

	[Register ("com/google/android/exoplayer2/trackselection/TrackSelection", DoNotGenerateAcw=true)]
	public partial interface ITrackSelection : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/trackselection/TrackSelection$Factory", DoNotGenerateAcw=true)]
	public partial interface ITrackSelectionFactory : IJavaObject {
	}

	[Register ("com/google/android/exoplayer2/trackselection/TrackSelectionArray", DoNotGenerateAcw=true)]
	public partial class TrackSelectionArray : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/trackselection/TrackSelectionArray", typeof (TrackSelectionArray));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected TrackSelectionArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/google/android/exoplayer2/trackselection/TrackSelector", DoNotGenerateAcw=true)]
	public partial class TrackSelector : global::Java.Lang.Object {
		/// <summary>
		/// Names the Java TrackSelector class; MappingTrackSelector hides this table with its own.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/trackselection/TrackSelector", typeof (TrackSelector));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected TrackSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/google/android/exoplayer2/trackselection/MappingTrackSelector", DoNotGenerateAcw=true)]
	public abstract partial class MappingTrackSelector : global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector {
		/// <summary>
		/// Declared new so this class resolves JNI lookups against its own Java class rather than
		/// TrackSelector's; the override below returns it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/trackselection/MappingTrackSelector", typeof (MappingTrackSelector));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Chains to TrackSelector's wrapping constructor, which takes ownership of the reference
		/// or leaves it, as transfer says.
		/// </summary>
		protected MappingTrackSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI signature maps the three managed parameters in order: a RendererCapabilities
		/// array, a TrackGroupArray array and a three-level int array ([[[I), and it returns a
		/// TrackSelection array.
		/// </summary>
		[Register ("selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;[Lcom/google/android/exoplayer2/source/TrackGroupArray;[[[I)[Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "")]
		protected abstract ITrackSelection[] SelectTracks (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] rendererCapabilities, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray[] rendererTrackGroupArrays, int[][][] rendererFormatSupports);
	}

}
