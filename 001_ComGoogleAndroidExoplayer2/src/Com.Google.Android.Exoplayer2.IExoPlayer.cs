/*
 * Exposes the Java ExoPlayer interface to C# through JNI, in both directions. IExoPlayer declares
 * the player's properties and methods. Each getter and setter carries a Register attribute that
 * names a Java method, its JNI signature and a connector handler. IExoPlayerInvoker wraps an
 * existing Java object that implements the interface: its constructor checks the handle's type and
 * keeps a global reference to the object's runtime class, and each member looks up and caches a
 * method ID against that class on first use before calling through JNIEnv. The static
 * Get...Handler and n_ pairs run the other way, turning a call from Java into a call on the
 * managed IExoPlayer found for the Java this handle, so every invoker member depends on class_ref
 * staying valid until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;




namespace Com.Google.Android.Exoplayer2 {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlayer", DoNotGenerateAcw=true)]
	public partial interface IExoPlayer : global::Java.Lang.IObject {
		/// <summary>
		/// The Register attribute binds this getter to Java getBufferedPercentage with signature
		/// ()I, meaning no arguments and a Java int result; GetGetBufferedPercentageHandler is the
		/// connector that supplies the Java-to-managed delegate.
		/// </summary>
		int BufferedPercentage {
			[global::Android.Runtime.Register ("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler")] get;
		}

		/// <summary>
		/// Bound to getBufferedPosition with signature ()J, a 64-bit Java long, so the C# long
		/// carries the full value with no narrowing.
		/// </summary>
		long BufferedPosition {
			[global::Android.Runtime.Register ("getBufferedPosition", "()J", "GetGetBufferedPositionHandler")] get;
		}

		/// <summary>
		/// The Java signature returns plain java/lang/Object, so callers get an untyped
		/// Java.Lang.Object and must cast it to whatever manifest type they expect.
		/// </summary>
		Java.Lang.Object CurrentManifest {
			[global::Android.Runtime.Register ("getCurrentManifest", "()Ljava/lang/Object;", "GetGetCurrentManifestHandler")] get;
		}

		int CurrentPeriodIndex {
			[global::Android.Runtime.Register ("getCurrentPeriodIndex", "()I", "GetGetCurrentPeriodIndexHandler")] get;
		}

		/// <summary>
		/// Signature ()J, so the position is a 64-bit value like BufferedPosition.
		/// </summary>
		long CurrentPosition {
			[global::Android.Runtime.Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")] get;
		}

		/// <summary>
		/// Returns a bound Timeline wrapper; its Java type comes from the signature's return part,
		/// com/google/android/exoplayer2/Timeline.
		/// </summary>
		Timeline CurrentTimeline {
			[global::Android.Runtime.Register ("getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;", "GetGetCurrentTimelineHandler")] get;
		}

		Com.Google.Android.Exoplayer2.Source.TrackGroupArray CurrentTrackGroups {
			[global::Android.Runtime.Register ("getCurrentTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;", "GetGetCurrentTrackGroupsHandler")] get;
		}

		Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray CurrentTrackSelections {
			[global::Android.Runtime.Register ("getCurrentTrackSelections", "()Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;", "GetGetCurrentTrackSelectionsHandler")] get;
		}

		/// <summary>
		/// Window index as a Java int; SeekTo(int, long) and SeekToDefaultPosition(int) take an
		/// index of the same kind.
		/// </summary>
		int CurrentWindowIndex {
			[global::Android.Runtime.Register ("getCurrentWindowIndex", "()I", "GetGetCurrentWindowIndexHandler")] get;
		}

		long Duration {
			[global::Android.Runtime.Register ("getDuration", "()J", "GetGetDurationHandler")] get;
		}

		/// <summary>
		/// Java boolean getters use the Z signature code; the Java names start with "is", not
		/// "get", and the Register attribute records that exact name.
		/// </summary>
		bool IsCurrentWindowDynamic {
			[global::Android.Runtime.Register ("isCurrentWindowDynamic", "()Z", "GetIsCurrentWindowDynamicHandler")] get;
		}

		bool IsCurrentWindowSeekable {
			[global::Android.Runtime.Register ("isCurrentWindowSeekable", "()Z", "GetIsCurrentWindowSeekableHandler")] get;
		}

		bool IsLoading {
			[global::Android.Runtime.Register ("isLoading", "()Z", "GetIsLoadingHandler")] get;
		}

		/// <summary>
		/// One of the two properties here with both accessors, along with PlaybackParameters. Each
		/// accessor has its own Register attribute, so Java getPlayWhenReady and setPlayWhenReady
		/// map to separate connectors and separate cached method IDs in the invoker.
		/// </summary>
		bool PlayWhenReady {
			[global::Android.Runtime.Register ("getPlayWhenReady", "()Z", "GetGetPlayWhenReadyHandler")]
			get;

			[global::Android.Runtime.Register ("setPlayWhenReady", "(Z)V", "GetSetPlayWhenReady_ZHandler")]
			set;
		}

		/// <summary>
		/// The setter's signature takes a PlaybackParameters object and returns void (V); the
		/// getter returns the same type.
		/// </summary>
		Com.Google.Android.Exoplayer2.PlaybackParameters PlaybackParameters {
			[global::Android.Runtime.Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler")]
			get;

			[global::Android.Runtime.Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler")]
			set;
		}

		/// <summary>
		/// Exposed as a bare Java int with no enum attached, so the meaning of each value is
		/// defined on the Java side.
		/// </summary>
		int PlaybackState {
			[global::Android.Runtime.Register ("getPlaybackState", "()I", "GetGetPlaybackStateHandler")] get;
		}

		int RendererCount {
			[global::Android.Runtime.Register ("getRendererCount", "()I", "GetGetRendererCountHandler")] get;
		}

		/// <summary>
		/// The listener type is bound to the nested Java type ExoPlayer$EventListener, as the
		/// invoker's JNI signature for addListener shows.
		/// </summary>
		void AddListener (IExoPlayerEventListener listener);

		/// <summary>
		/// params lets callers list messages individually; the invoker packs them into one Java
		/// array before the call and copies the elements back afterwards.
		/// </summary>
		void BlockingSendMessages (params Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages);

		/// <summary>
		/// The index is passed unchanged as a Java int; no range check happens on the managed side.
		/// </summary>
		int GetRendererType (int index);

		void Prepare (Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource);

		/// <summary>
		/// This overload maps to Java prepare with signature (MediaSource, boolean, boolean); the
		/// two flags are passed in the order shown.
		/// </summary>
		void Prepare (Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource, bool resetPosition, bool resetState);

		void Release ();

		void RemoveListener (IExoPlayerEventListener listener);

		/// <summary>
		/// Two seekTo overloads exist on the Java side; this one is (IJ)V, an int window index
		/// followed by a long position.
		/// </summary>
		void SeekTo (int windowIndex, long positionMs);

		void SeekTo (long positionMs);

		void SeekToDefaultPosition ();

		void SeekToDefaultPosition (int windowIndex);

		void SendMessages (params Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages);

		void Stop ();
	}



















	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper class is produced for this type; it
	/// only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlayer", DoNotGenerateAcw=true)]
	internal class IExoPlayerInvoker : global::Java.Lang.Object, IExoPlayer {

		/// <summary>
		/// Handle of the Java ExoPlayer class as resolved by the static _members table; Validate
		/// uses it for the instance check. Because it is static, every invoker shares it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared _members table to the Java.Lang.Object base so the binding runtime can
		/// resolve this peer's Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, the object's concrete runtime class, rather than the
		/// interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed peer type registered in _members, which is IExoPlayerInvoker itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method ID below is looked
		/// up against it, so it must stay valid for the invoker's lifetime. It is set in the
		/// constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a raw handle; transfer says whether the wrapper takes
		/// over the caller's local or global reference or leaves it alone.
		/// </summary>
		public static IExoPlayer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because it is evaluated as the base call's argument.
		/// An incompatible handle therefore throws before any wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf checks against the ExoPlayer interface class, so any Java class
			// implementing that interface passes. The error message names both the actual Java
			// class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.ExoPlayer"));
			// The handle is returned unchanged; the method only filters.
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once. Zeroing it afterwards makes a second
		/// Dispose skip the delete. The base Dispose then handles the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The check guards against deleting IntPtr.Zero, which is the value class_ref holds
			// after a previous Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle has already passed Validate when this body runs. The base constructor has
		/// taken the handle according to transfer, so Handle is usable here.
		/// </summary>
		public IExoPlayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid within the current
			// native frame. It is promoted to a global reference so class_ref stays usable across
			// later calls, and the local one is then deleted so the local reference table does not
			// grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Static cache for the Java-to-managed delegate, shared by all instances and filled on the
		/// first handler call.
		/// </summary>
		static Delegate cb_getBufferedPercentage;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the interface's Register attribute. The runtime calls it to get the
		/// delegate that serves as the native implementation of getBufferedPercentage. The null
		/// check means the delegate is built only once per process.
		/// </summary>
		static Delegate GetGetBufferedPercentageHandler ()
		{
			if (cb_getBufferedPercentage == null)
				cb_getBufferedPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferedPercentage);
			return cb_getBufferedPercentage;
		}

		/// <summary>
		/// Entry point when Java calls into a managed implementation. jnienv and native__this are
		/// raw JNI pointers. DoNotTransfer leaves ownership of native__this with the caller, so
		/// this lookup neither frees nor takes over the handle.
		/// </summary>
		static int n_GetBufferedPercentage (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BufferedPercentage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_getBufferedPercentage;
		/// <summary>
		/// The first read resolves the ID with GetMethodID against class_ref, using the name and
		/// signature from the Register attribute. Later reads skip the lookup. CallIntMethod then
		/// invokes the Java getter on this object's handle and returns its int.
		/// </summary>
		public int BufferedPercentage {
			get {
				if (id_getBufferedPercentage == IntPtr.Zero)
					id_getBufferedPercentage = JNIEnv.GetMethodID (class_ref, "getBufferedPercentage", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getBufferedPercentage);
			}
		}

		/// <summary>
		/// Static delegate cache for the getBufferedPosition connector, in the same lazy pattern as
		/// cb_getBufferedPercentage.
		/// </summary>
		static Delegate cb_getBufferedPosition;
#pragma warning disable 0169
		static Delegate GetGetBufferedPositionHandler ()
		{
			if (cb_getBufferedPosition == null)
				cb_getBufferedPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBufferedPosition);
			return cb_getBufferedPosition;
		}

		/// <summary>
		/// Forwards a Java call to the managed object's BufferedPosition and returns the long
		/// unchanged.
		/// </summary>
		static long n_GetBufferedPosition (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BufferedPosition;
		}
#pragma warning restore 0169

		IntPtr id_getBufferedPosition;
		/// <summary>
		/// Uses signature ()J and CallLongMethod, so the value crosses as a full 64-bit long.
		/// </summary>
		public long BufferedPosition {
			get {
				if (id_getBufferedPosition == IntPtr.Zero)
					id_getBufferedPosition = JNIEnv.GetMethodID (class_ref, "getBufferedPosition", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getBufferedPosition);
			}
		}

		static Delegate cb_getCurrentManifest;
#pragma warning disable 0169
		static Delegate GetGetCurrentManifestHandler ()
		{
			if (cb_getCurrentManifest == null)
				cb_getCurrentManifest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentManifest);
			return cb_getCurrentManifest;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed result into a new JNI local reference, which Java
		/// receives as the method's return value.
		/// </summary>
		static IntPtr n_GetCurrentManifest (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentManifest);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentManifest;
		/// <summary>
		/// CallObjectMethod returns a local reference. TransferLocalRef hands it to the returned
		/// wrapper, which takes on the job of deleting it, so no DeleteLocalRef appears here.
		/// </summary>
		public Java.Lang.Object CurrentManifest {
			get {
				if (id_getCurrentManifest == IntPtr.Zero)
					id_getCurrentManifest = JNIEnv.GetMethodID (class_ref, "getCurrentManifest", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentManifest), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentPeriodIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentPeriodIndexHandler ()
		{
			if (cb_getCurrentPeriodIndex == null)
				cb_getCurrentPeriodIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPeriodIndex);
			return cb_getCurrentPeriodIndex;
		}

		/// <summary>
		/// An int result needs no handle conversion, unlike the object-returning handlers, so the
		/// value is returned directly.
		/// </summary>
		static int n_GetCurrentPeriodIndex (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentPeriodIndex;
		}
#pragma warning restore 0169

		IntPtr id_getCurrentPeriodIndex;
		public int CurrentPeriodIndex {
			get {
				if (id_getCurrentPeriodIndex == IntPtr.Zero)
					id_getCurrentPeriodIndex = JNIEnv.GetMethodID (class_ref, "getCurrentPeriodIndex", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentPeriodIndex);
			}
		}

		static Delegate cb_getCurrentPosition;
#pragma warning disable 0169
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentPosition;
		}
#pragma warning restore 0169

		IntPtr id_getCurrentPosition;
		/// <summary>
		/// The value comes back from CallLongMethod and is not cached, so each read makes a fresh
		/// Java call.
		/// </summary>
		public long CurrentPosition {
			get {
				if (id_getCurrentPosition == IntPtr.Zero)
					id_getCurrentPosition = JNIEnv.GetMethodID (class_ref, "getCurrentPosition", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentPosition);
			}
		}

		static Delegate cb_getCurrentTimeline;
#pragma warning disable 0169
		static Delegate GetGetCurrentTimelineHandler ()
		{
			if (cb_getCurrentTimeline == null)
				cb_getCurrentTimeline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTimeline);
			return cb_getCurrentTimeline;
		}

		/// <summary>
		/// Returns a local handle for the managed Timeline so Java can use it as the return value
		/// of getCurrentTimeline.
		/// </summary>
		static IntPtr n_GetCurrentTimeline (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentTimeline);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentTimeline;
		/// <summary>
		/// Wraps the returned local reference as a Timeline, transferring ownership of that
		/// reference to the wrapper.
		/// </summary>
		public Timeline CurrentTimeline {
			get {
				if (id_getCurrentTimeline == IntPtr.Zero)
					id_getCurrentTimeline = JNIEnv.GetMethodID (class_ref, "getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;");
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentTimeline), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentTrackGroups;
#pragma warning disable 0169
		static Delegate GetGetCurrentTrackGroupsHandler ()
		{
			if (cb_getCurrentTrackGroups == null)
				cb_getCurrentTrackGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTrackGroups);
			return cb_getCurrentTrackGroups;
		}

		static IntPtr n_GetCurrentTrackGroups (IntPtr jnienv, IntPtr native__this)
		{
			// Object results going back to Java always pass through ToLocalJniHandle, as here with
			// the track group array.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentTrackGroups);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentTrackGroups;
		/// <summary>
		/// The method signature spells out the return class
		/// com/google/android/exoplayer2/source/TrackGroupArray. GetMethodID matches on the exact
		/// signature, so a different return type would not resolve.
		/// </summary>
		public global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray CurrentTrackGroups {
			get {
				if (id_getCurrentTrackGroups == IntPtr.Zero)
					id_getCurrentTrackGroups = JNIEnv.GetMethodID (class_ref, "getCurrentTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;");
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentTrackGroups), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentTrackSelections;
#pragma warning disable 0169
		static Delegate GetGetCurrentTrackSelectionsHandler ()
		{
			if (cb_getCurrentTrackSelections == null)
				cb_getCurrentTrackSelections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTrackSelections);
			return cb_getCurrentTrackSelections;
		}

		static IntPtr n_GetCurrentTrackSelections (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentTrackSelections);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentTrackSelections;
		/// <summary>
		/// Same ownership rule as the other object getters: the local reference from
		/// CallObjectMethod is transferred to the TrackSelectionArray wrapper.
		/// </summary>
		public global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray CurrentTrackSelections {
			get {
				if (id_getCurrentTrackSelections == IntPtr.Zero)
					id_getCurrentTrackSelections = JNIEnv.GetMethodID (class_ref, "getCurrentTrackSelections", "()Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;");
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentTrackSelections), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentWindowIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentWindowIndexHandler ()
		{
			if (cb_getCurrentWindowIndex == null)
				cb_getCurrentWindowIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentWindowIndex);
			return cb_getCurrentWindowIndex;
		}

		static int n_GetCurrentWindowIndex (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentWindowIndex;
		}
#pragma warning restore 0169

		IntPtr id_getCurrentWindowIndex;
		/// <summary>
		/// The window index comes straight from Java getCurrentWindowIndex; the wrapper neither
		/// validates nor caches it.
		/// </summary>
		public int CurrentWindowIndex {
			get {
				if (id_getCurrentWindowIndex == IntPtr.Zero)
					id_getCurrentWindowIndex = JNIEnv.GetMethodID (class_ref, "getCurrentWindowIndex", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentWindowIndex);
			}
		}

		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Duration;
		}
#pragma warning restore 0169

		IntPtr id_getDuration;
		/// <summary>
		/// Duration is read on every access through getDuration with signature ()J; nothing on the
		/// managed side stores it.
		/// </summary>
		public long Duration {
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getDuration);
			}
		}

		static Delegate cb_isCurrentWindowDynamic;
#pragma warning disable 0169
		static Delegate GetIsCurrentWindowDynamicHandler ()
		{
			if (cb_isCurrentWindowDynamic == null)
				cb_isCurrentWindowDynamic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurrentWindowDynamic);
			return cb_isCurrentWindowDynamic;
		}

		/// <summary>
		/// The Java boolean arrives in the delegate as a C# bool, because the delegate type
		/// declares a bool return.
		/// </summary>
		static bool n_IsCurrentWindowDynamic (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCurrentWindowDynamic;
		}
#pragma warning restore 0169

		IntPtr id_isCurrentWindowDynamic;
		/// <summary>
		/// CallBooleanMethod converts the Java boolean result to a C# bool.
		/// </summary>
		public bool IsCurrentWindowDynamic {
			get {
				if (id_isCurrentWindowDynamic == IntPtr.Zero)
					id_isCurrentWindowDynamic = JNIEnv.GetMethodID (class_ref, "isCurrentWindowDynamic", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCurrentWindowDynamic);
			}
		}

		static Delegate cb_isCurrentWindowSeekable;
#pragma warning disable 0169
		static Delegate GetIsCurrentWindowSeekableHandler ()
		{
			if (cb_isCurrentWindowSeekable == null)
				cb_isCurrentWindowSeekable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurrentWindowSeekable);
			return cb_isCurrentWindowSeekable;
		}

		static bool n_IsCurrentWindowSeekable (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCurrentWindowSeekable;
		}
#pragma warning restore 0169

		IntPtr id_isCurrentWindowSeekable;
		/// <summary>
		/// Same lazy lookup as IsCurrentWindowDynamic, but with its own cached method ID for
		/// isCurrentWindowSeekable.
		/// </summary>
		public bool IsCurrentWindowSeekable {
			get {
				if (id_isCurrentWindowSeekable == IntPtr.Zero)
					id_isCurrentWindowSeekable = JNIEnv.GetMethodID (class_ref, "isCurrentWindowSeekable", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCurrentWindowSeekable);
			}
		}

		static Delegate cb_isLoading;
#pragma warning disable 0169
		static Delegate GetIsLoadingHandler ()
		{
			if (cb_isLoading == null)
				cb_isLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoading);
			return cb_isLoading;
		}

		static bool n_IsLoading (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsLoading;
		}
#pragma warning restore 0169

		IntPtr id_isLoading;
		/// <summary>
		/// Reads isLoading on each access, with its own cached method ID like the other getters.
		/// </summary>
		public bool IsLoading {
			get {
				if (id_isLoading == IntPtr.Zero)
					id_isLoading = JNIEnv.GetMethodID (class_ref, "isLoading", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isLoading);
			}
		}

		/// <summary>
		/// Getter and setter each keep their own static delegate, because Java sees them as two
		/// separate methods.
		/// </summary>
		static Delegate cb_getPlayWhenReady;
		static Delegate cb_setPlayWhenReady_Z;
#pragma warning disable 0169
		static Delegate GetGetPlayWhenReadyHandler ()
		{
			if (cb_getPlayWhenReady == null)
				cb_getPlayWhenReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPlayWhenReady);
			return cb_getPlayWhenReady;
		}

		static bool n_GetPlayWhenReady (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayWhenReady;
		}

		/// <summary>
		/// Connector for the setter. The delegate is an Action, since setPlayWhenReady returns
		/// void.
		/// </summary>
		static Delegate GetSetPlayWhenReady_ZHandler ()
		{
			if (cb_setPlayWhenReady_Z == null)
				cb_setPlayWhenReady_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlayWhenReady_Z);
			return cb_setPlayWhenReady_Z;
		}

		/// <summary>
		/// Assigns through the interface setter of the managed object found for native__this, so a
		/// managed implementation receives the value Java passed.
		/// </summary>
		static void n_SetPlayWhenReady_Z (IntPtr jnienv, IntPtr native__this, bool playWhenReady)
		{
			global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayWhenReady = playWhenReady;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two per-instance ID caches, one per accessor, each filled only when that accessor is
		/// first used.
		/// </summary>
		IntPtr id_getPlayWhenReady;
		IntPtr id_setPlayWhenReady_Z;
		/// <summary>
		/// Marked unsafe because the setter builds its argument list with stackalloc.
		/// </summary>
		public unsafe bool PlayWhenReady {
			get {
				if (id_getPlayWhenReady == IntPtr.Zero)
					id_getPlayWhenReady = JNIEnv.GetMethodID (class_ref, "getPlayWhenReady", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getPlayWhenReady);
			}
			// The setter takes the ID for setPlayWhenReady with signature (Z)V and passes the bool
			// as a JValue.
			set {
				if (id_setPlayWhenReady_Z == IntPtr.Zero)
					id_setPlayWhenReady_Z = JNIEnv.GetMethodID (class_ref, "setPlayWhenReady", "(Z)V");
				// The JValue buffer lives on the stack and holds the single argument. It only has
				// to last for the synchronous CallVoidMethod below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPlayWhenReady_Z, __args);
			}
		}

		static Delegate cb_getPlaybackParameters;
		static Delegate cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
#pragma warning disable 0169
		static Delegate GetGetPlaybackParametersHandler ()
		{
			if (cb_getPlaybackParameters == null)
				cb_getPlaybackParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaybackParameters);
			return cb_getPlaybackParameters;
		}

		/// <summary>
		/// Returns the managed PlaybackParameters as a local handle, the same way as the other
		/// object getters.
		/// </summary>
		static IntPtr n_GetPlaybackParameters (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaybackParameters);
		}

		static Delegate GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler ()
		{
			if (cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ == null)
				cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_);
			return cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
		}

		/// <summary>
		/// Both the player and the argument are looked up with DoNotTransfer, because the handles
		/// belong to the Java caller for the duration of the call.
		/// </summary>
		static void n_SetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.PlaybackParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlaybackParameters = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPlaybackParameters;
		IntPtr id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
		/// <summary>
		/// Object-typed getter with a setter. The getter transfers the returned local reference to
		/// the wrapper; the setter passes the argument's existing handle.
		/// </summary>
		public unsafe global::Com.Google.Android.Exoplayer2.PlaybackParameters PlaybackParameters {
			get {
				if (id_getPlaybackParameters == IntPtr.Zero)
					id_getPlaybackParameters = JNIEnv.GetMethodID (class_ref, "getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;");
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPlaybackParameters), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ == IntPtr.Zero)
					id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ = JNIEnv.GetMethodID (class_ref, "setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is passed as IntPtr.Zero, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed, with no new reference created.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_, __args);
			}
		}

		static Delegate cb_getPlaybackState;
#pragma warning disable 0169
		static Delegate GetGetPlaybackStateHandler ()
		{
			if (cb_getPlaybackState == null)
				cb_getPlaybackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaybackState);
			return cb_getPlaybackState;
		}

		static int n_GetPlaybackState (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaybackState;
		}
#pragma warning restore 0169

		IntPtr id_getPlaybackState;
		/// <summary>
		/// Returns the raw int from getPlaybackState, with no mapping to a managed type.
		/// </summary>
		public int PlaybackState {
			get {
				if (id_getPlaybackState == IntPtr.Zero)
					id_getPlaybackState = JNIEnv.GetMethodID (class_ref, "getPlaybackState", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getPlaybackState);
			}
		}

		static Delegate cb_getRendererCount;
#pragma warning disable 0169
		static Delegate GetGetRendererCountHandler ()
		{
			if (cb_getRendererCount == null)
				cb_getRendererCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRendererCount);
			return cb_getRendererCount;
		}

		static int n_GetRendererCount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RendererCount;
		}
#pragma warning restore 0169

		IntPtr id_getRendererCount;
		/// <summary>
		/// The int count comes from getRendererCount on every read.
		/// </summary>
		public int RendererCount {
			get {
				if (id_getRendererCount == IntPtr.Zero)
					id_getRendererCount = JNIEnv.GetMethodID (class_ref, "getRendererCount", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getRendererCount);
			}
		}

		static Delegate cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler ()
		{
			if (cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ == null)
				cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_);
			return cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		}

		/// <summary>
		/// Resolves both the player and the listener wrapper from their handles, then registers the
		/// listener through the managed AddListener.
		/// </summary>
		static void n_AddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener listener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		/// <summary>
		/// The JNI signature names the nested Java type ExoPlayer$EventListener, written with a
		/// dollar sign as JNI requires for nested classes.
		/// </summary>
		public unsafe void AddListener (global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener listener)
		{
			if (id_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ == IntPtr.Zero)
				id_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes IntPtr.Zero, so Java receives null. Otherwise the listener's
			// own handle is passed, so Java gets the same object each time the same managed
			// listener is used.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_, __args);
		}

		static Delegate cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
#pragma warning disable 0169
		static Delegate GetBlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler ()
		{
			if (cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == null)
				cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_);
			return cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		}

		/// <summary>
		/// GetArray builds a managed array from the Java array. After the managed call, CopyArray
		/// writes the elements back into the Java array, so the Java caller sees any elements the
		/// managed side replaced.
		/// </summary>
		static void n_BlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messages)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages = (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[]) JNIEnv.GetArray (native_messages, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage));
			__this.BlockingSendMessages (messages);
			// If Java passed null, GetArray gives null, and the copy back is skipped.
			if (messages != null)
				JNIEnv.CopyArray (messages, native_messages);
		}
#pragma warning restore 0169

		IntPtr id_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		/// <summary>
		/// Marshals the messages into a Java array, calls Java blockingSendMessages with it, then
		/// mirrors the Java array's final elements back into the caller's managed array.
		/// </summary>
		public unsafe void BlockingSendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages)
		{
			if (id_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == IntPtr.Zero)
				id_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNIEnv.GetMethodID (class_ref, "blockingSendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V");
			// NewArray creates a new Java array holding the managed elements and returns a local
			// reference to it.
			IntPtr native_messages = JNIEnv.NewArray (messages);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_messages);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_, __args);
			// The copy back and the local reference release happen only when messages is non-null.
			// For a non-null array, the managed array ends up matching the Java array's contents
			// after the call.
			if (messages != null) {
				JNIEnv.CopyArray (native_messages, messages);
				JNIEnv.DeleteLocalRef (native_messages);
			}
		}

		static Delegate cb_getRendererType_I;
#pragma warning disable 0169
		static Delegate GetGetRendererType_IHandler ()
		{
			if (cb_getRendererType_I == null)
				cb_getRendererType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetRendererType_I);
			return cb_getRendererType_I;
		}

		/// <summary>
		/// The int index from Java is forwarded unchanged, and the managed result is returned as
		/// the Java int.
		/// </summary>
		static int n_GetRendererType_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			return global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRendererType (index);
		}
#pragma warning restore 0169

		IntPtr id_getRendererType_I;
		/// <summary>
		/// Signature (I)I: one int argument and an int result, passed through a one-slot JValue
		/// buffer.
		/// </summary>
		public unsafe int GetRendererType (int index)
		{
			if (id_getRendererType_I == IntPtr.Zero)
				id_getRendererType_I = JNIEnv.GetMethodID (class_ref, "getRendererType", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getRendererType_I, __args);
		}

		static Delegate cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_;
#pragma warning disable 0169
		static Delegate GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_Handler ()
		{
			if (cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ == null)
				cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_);
			return cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_;
		}

		/// <summary>
		/// Looks up the managed MediaSource for the handle Java passed, without taking ownership,
		/// and calls the single-argument Prepare.
		/// </summary>
		static void n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaSource)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (native_mediaSource, JniHandleOwnership.DoNotTransfer);
			__this.Prepare (mediaSource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each Prepare overload has its own method ID cache, because GetMethodID resolves
		/// overloads by exact signature and the two signatures differ.
		/// </summary>
		IntPtr id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_;
		public unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource)
		{
			if (id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ == IntPtr.Zero)
				id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ = JNIEnv.GetMethodID (class_ref, "prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;)V");
			JValue* __args = stackalloc JValue [1];
			// A null media source is sent to Java as null. Otherwise the source's existing handle
			// is passed.
			__args [0] = new JValue (mediaSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaSource).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_, __args);
		}

		static Delegate cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ;
#pragma warning disable 0169
		static Delegate GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZHandler ()
		{
			if (cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ == null)
				cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ);
			return cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ;
		}

		/// <summary>
		/// Both Java booleans arrive as C# bools and are forwarded in the same order to the
		/// three-argument Prepare.
		/// </summary>
		static void n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaSource, bool resetPosition, bool resetState)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (native_mediaSource, JniHandleOwnership.DoNotTransfer);
			__this.Prepare (mediaSource, resetPosition, resetState);
		}
#pragma warning restore 0169

		IntPtr id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ;
		/// <summary>
		/// Fills three JValue slots in the order of the signature (MediaSource, boolean, boolean).
		/// Swapping slots 1 and 2 would swap resetPosition and resetState on the Java side.
		/// </summary>
		public unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource, bool resetPosition, bool resetState)
		{
			if (id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ == IntPtr.Zero)
				id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ = JNIEnv.GetMethodID (class_ref, "prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (mediaSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaSource).Handle);
			__args [1] = new JValue (resetPosition);
			__args [2] = new JValue (resetState);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ, __args);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Forwards a Java release call to the managed object; no handles are freed here.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Release ();
		}
#pragma warning restore 0169

		IntPtr id_release;
		/// <summary>
		/// Calls Java release only. It does not dispose this wrapper or delete class_ref; that is
		/// left to Dispose.
		/// </summary>
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_release);
		}

		static Delegate cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler ()
		{
			if (cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ == null)
				cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_);
			return cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		}

		/// <summary>
		/// Mirror of the AddListener handler: resolves both handles, then calls the managed
		/// RemoveListener.
		/// </summary>
		static void n_RemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener listener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		/// <summary>
		/// Passes the listener's handle exactly as AddListener does, so the same managed listener
		/// reaches Java as the same object.
		/// </summary>
		public unsafe void RemoveListener (global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener listener)
		{
			if (id_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_, __args);
		}

		static Delegate cb_seekTo_IJ;
#pragma warning disable 0169
		static Delegate GetSeekTo_IJHandler ()
		{
			if (cb_seekTo_IJ == null)
				cb_seekTo_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_SeekTo_IJ);
			return cb_seekTo_IJ;
		}

		/// <summary>
		/// The int window index and long position arrive as separate JNI arguments and are
		/// forwarded in that order.
		/// </summary>
		static void n_SeekTo_IJ (IntPtr jnienv, IntPtr native__this, int windowIndex, long positionMs)
		{
			global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SeekTo (windowIndex, positionMs);
		}
#pragma warning restore 0169

		IntPtr id_seekTo_IJ;
		/// <summary>
		/// Signature (IJ)V; slot 0 carries the int index and slot 1 the long position.
		/// </summary>
		public unsafe void SeekTo (int windowIndex, long positionMs)
		{
			if (id_seekTo_IJ == IntPtr.Zero)
				id_seekTo_IJ = JNIEnv.GetMethodID (class_ref, "seekTo", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (windowIndex);
			__args [1] = new JValue (positionMs);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_seekTo_IJ, __args);
		}

		static Delegate cb_seekTo_J;
#pragma warning disable 0169
		static Delegate GetSeekTo_JHandler ()
		{
			if (cb_seekTo_J == null)
				cb_seekTo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekTo_J);
			return cb_seekTo_J;
		}

		static void n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long positionMs)
		{
			global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SeekTo (positionMs);
		}
#pragma warning restore 0169

		IntPtr id_seekTo_J;
		/// <summary>
		/// Single-argument seekTo overload, (J)V, with its own cached ID separate from the
		/// two-argument form.
		/// </summary>
		public unsafe void SeekTo (long positionMs)
		{
			if (id_seekTo_J == IntPtr.Zero)
				id_seekTo_J = JNIEnv.GetMethodID (class_ref, "seekTo", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (positionMs);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_seekTo_J, __args);
		}

		static Delegate cb_seekToDefaultPosition;
#pragma warning disable 0169
		static Delegate GetSeekToDefaultPositionHandler ()
		{
			if (cb_seekToDefaultPosition == null)
				cb_seekToDefaultPosition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SeekToDefaultPosition);
			return cb_seekToDefaultPosition;
		}

		static void n_SeekToDefaultPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SeekToDefaultPosition ();
		}
#pragma warning restore 0169

		IntPtr id_seekToDefaultPosition;
		/// <summary>
		/// No arguments, so no JValue buffer is built and the method needs no unsafe context.
		/// </summary>
		public void SeekToDefaultPosition ()
		{
			if (id_seekToDefaultPosition == IntPtr.Zero)
				id_seekToDefaultPosition = JNIEnv.GetMethodID (class_ref, "seekToDefaultPosition", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_seekToDefaultPosition);
		}

		static Delegate cb_seekToDefaultPosition_I;
#pragma warning disable 0169
		static Delegate GetSeekToDefaultPosition_IHandler ()
		{
			if (cb_seekToDefaultPosition_I == null)
				cb_seekToDefaultPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SeekToDefaultPosition_I);
			return cb_seekToDefaultPosition_I;
		}

		static void n_SeekToDefaultPosition_I (IntPtr jnienv, IntPtr native__this, int windowIndex)
		{
			global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SeekToDefaultPosition (windowIndex);
		}
#pragma warning restore 0169

		IntPtr id_seekToDefaultPosition_I;
		/// <summary>
		/// Overload taking a window index; signature (I)V, with a separate cached ID from the
		/// parameterless form.
		/// </summary>
		public unsafe void SeekToDefaultPosition (int windowIndex)
		{
			if (id_seekToDefaultPosition_I == IntPtr.Zero)
				id_seekToDefaultPosition_I = JNIEnv.GetMethodID (class_ref, "seekToDefaultPosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (windowIndex);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_seekToDefaultPosition_I, __args);
		}

		static Delegate cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
#pragma warning disable 0169
		static Delegate GetSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler ()
		{
			if (cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == null)
				cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_);
			return cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		}

		/// <summary>
		/// Same array round trip as the blocking variant: managed copy in, call, then copy back
		/// into the Java array when it is non-null.
		/// </summary>
		static void n_SendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messages)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages = (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[]) JNIEnv.GetArray (native_messages, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage));
			__this.SendMessages (messages);
			if (messages != null)
				JNIEnv.CopyArray (messages, native_messages);
		}
#pragma warning restore 0169

		IntPtr id_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		/// <summary>
		/// Same marshalling as BlockingSendMessages, with a separate cached ID for Java
		/// sendMessages: a new Java array is built from messages, and its elements are copied back
		/// and its local reference released when messages is non-null.
		/// </summary>
		public unsafe void SendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages)
		{
			if (id_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == IntPtr.Zero)
				id_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNIEnv.GetMethodID (class_ref, "sendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V");
			IntPtr native_messages = JNIEnv.NewArray (messages);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_messages);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_, __args);
			if (messages != null) {
				JNIEnv.CopyArray (native_messages, messages);
				JNIEnv.DeleteLocalRef (native_messages);
			}
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Forwards a Java stop call to the managed implementation found for native__this.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		/// <summary>
		/// Calls Java stop with signature ()V, looking the ID up on first use.
		/// </summary>
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop);
		}

		/// <summary>
		/// Static peer-member table keyed by the Java type name. java_class_ref, JniPeerMembers and
		/// ThresholdType all read it. As a static readonly field with an initializer, it is ready
		/// before any instance constructor runs Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/ExoPlayer", typeof (IExoPlayerInvoker));
	}
}
