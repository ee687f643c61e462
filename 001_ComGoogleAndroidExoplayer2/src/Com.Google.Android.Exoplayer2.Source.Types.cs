/*
 * Binds the Java media source interfaces and the TrackGroupArray peer. A media source creates and
 * releases media periods; a period is prepared with a callback and exposes its track groups;
 * sample streams feed decoder input buffers; and a separate listener gets load and format events.
 * No type in this file implements these interfaces, so Java objects reach managed code through
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source {

	[Register ("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener", DoNotGenerateAcw=true)]
	public partial interface IAdaptiveMediaSourceEventListener : IJavaObject {
		/// <summary>
		/// Each listener method takes flat arguments rather than one event object; times here carry
		/// the Ms suffix while period positions below carry Us, a factor of 1000 apart as the
		/// suffixes read.
		/// </summary>
		void OnDownstreamFormatChanged (int trackType, global::Com.Google.Android.Exoplayer2.Format trackFormat, int trackSelectionReason, global::Java.Lang.Object trackSelectionData, long mediaTimeMs);

		void OnLoadCanceled (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, int dataType, int trackType, global::Com.Google.Android.Exoplayer2.Format trackFormat, int trackSelectionReason, global::Java.Lang.Object trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs, long loadDurationMs, long bytesLoaded);

		void OnLoadCompleted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, int dataType, int trackType, global::Com.Google.Android.Exoplayer2.Format trackFormat, int trackSelectionReason, global::Java.Lang.Object trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs, long loadDurationMs, long bytesLoaded);

		/// <summary>
		/// Takes the same arguments as OnLoadCompleted plus the Java IOException and a wasCanceled
		/// flag.
		/// </summary>
		void OnLoadError (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, int dataType, int trackType, global::Com.Google.Android.Exoplayer2.Format trackFormat, int trackSelectionReason, global::Java.Lang.Object trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs, long loadDurationMs, long bytesLoaded, global::Java.IO.IOException error, bool wasCanceled);

		/// <summary>
		/// Unlike the other load callbacks, it takes no loadDurationMs and no bytesLoaded.
		/// </summary>
		void OnLoadStarted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, int dataType, int trackType, global::Com.Google.Android.Exoplayer2.Format trackFormat, int trackSelectionReason, global::Java.Lang.Object trackSelectionData, long mediaStartTimeMs, long mediaEndTimeMs, long elapsedRealtimeMs);

		/// <summary>
		/// Takes only a track type and a start and end time, with no DataSpec or format.
		/// </summary>
		void OnUpstreamDiscarded (int trackType, long mediaStartTimeMs, long mediaEndTimeMs);
	}

	[Register ("com/google/android/exoplayer2/source/MediaPeriod", DoNotGenerateAcw=true)]
	public partial interface IMediaPeriod : IJavaObject {
		long BufferedPositionUs { get; }

		long NextLoadPositionUs { get; }

		global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray TrackGroups { get; }

		bool ContinueLoading (long positionUs);

		void DiscardBuffer (long p0);

		void MaybeThrowPrepareError ();

		void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback callback);

		long ReadDiscontinuity ();

		long SeekToUs (long positionUs);

		/// <summary>
		/// Takes two arrays of selections and flags, two arrays of streams and flags, and
		/// positionUs, and returns a long from Java.
		/// </summary>
		long SelectTracks (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[] selections, bool[] mayRetainStreamFlags, global::Com.Google.Android.Exoplayer2.Source.ISampleStream[] streams, bool[] streamResetFlags, long positionUs);
	}

	[Register ("com/google/android/exoplayer2/source/MediaPeriod$Callback", DoNotGenerateAcw=true)]
	public partial interface IMediaPeriodCallback : IJavaObject {
		void OnPrepared (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod);

		void OnContinueLoadingRequested (global::Java.Lang.Object source);
	}

	[Register ("com/google/android/exoplayer2/source/MediaSource", DoNotGenerateAcw=true)]
	public partial interface IMediaSource : IJavaObject {
		/// <summary>
		/// The period it returns is the type that ReleasePeriod takes back.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod CreatePeriod (int index, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator allocator, long positionUs);

		void MaybeThrowSourceInfoRefreshError ();

		/// <summary>
		/// The listener passed here is the type whose OnSourceInfoRefreshed receives a Timeline and
		/// a manifest object.
		/// </summary>
		void PrepareSource (global::Com.Google.Android.Exoplayer2.IExoPlayer player, bool isTopLevelSource, global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener listener);

		void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod);

		void ReleaseSource ();
	}

	[Register ("com/google/android/exoplayer2/source/MediaSource$Listener", DoNotGenerateAcw=true)]
	public partial interface IMediaSourceListener : IJavaObject {
		/// <summary>
		/// The manifest arrives as a plain Java object, so the receiver has to cast it to whatever
		/// type the source uses.
		/// </summary>
		void OnSourceInfoRefreshed (global::Com.Google.Android.Exoplayer2.Timeline timeline, global::Java.Lang.Object manifest);
	}

	[Register ("com/google/android/exoplayer2/source/SampleStream", DoNotGenerateAcw=true)]
	public partial interface ISampleStream : IJavaObject {
		bool IsReady { get; }

		void MaybeThrowError ();

		/// <summary>
		/// Takes a FormatHolder, a DecoderInputBuffer and a bool, named p0 to p2 as they stand, and
		/// returns an int from Java.
		/// </summary>
		int ReadData (global::Com.Google.Android.Exoplayer2.FormatHolder p0, global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer p1, bool p2);

		void SkipData (long p0);
	}

	[Register ("com/google/android/exoplayer2/source/TrackGroupArray", DoNotGenerateAcw=true)]
	public partial class TrackGroupArray : global::Java.Lang.Object {
		/// <summary>
		/// Names the Java TrackGroupArray class so lookups on this peer resolve against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/source/TrackGroupArray", typeof (TrackGroupArray));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected TrackGroupArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
