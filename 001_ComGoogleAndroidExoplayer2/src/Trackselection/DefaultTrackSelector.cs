/*
 * Exposes the Java DefaultTrackSelector and its nested Parameters class to managed code,
 * forwarding their constructors, field accesses and method calls through JNI by the names and type
 * descriptors in the Register attributes. Parameters reads and writes Java fields directly, and
 * its With methods wrap whatever object the Java call returns. DefaultTrackSelector also routes
 * calls back from Java: each overridable method pairs with a cached delegate and a static n_
 * handler, so a managed subclass's override runs when Java invokes it. Array arguments are copied
 * into Java arrays before a call and copied back afterwards.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Google.Android.Exoplayer2.Trackselection {
	/// <summary>
	/// Register ties this type to the Java class named in its first argument. DoNotGenerateAcw
	/// marks that this Java class already exists, so no Java callable wrapper is created for this
	/// exact type.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/DefaultTrackSelector", DoNotGenerateAcw=true)]
	public class DefaultTrackSelector : MappingTrackSelector {
		/// <summary>
		/// Sealed, so no managed subclass can override anything here. Unlike the outer class, it
		/// registers no n_ handlers and only forwards calls into Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters", DoNotGenerateAcw=true)]
		public sealed class Parameters : global::Java.Lang.Object {
			/// <summary>
			/// The string names the Java field, and the part after the dot is its JNI type
			/// descriptor, where Z means boolean. The setter writes that field on this very Java
			/// object and skips the With methods, so every wrapper of the same Java object sees the
			/// new value.
			/// </summary>
			[global::Android.Runtime.Register ("allowMixedMimeAdaptiveness")]
			public bool AllowMixedMimeAdaptiveness {
				get {
					return _members.InstanceFields.GetBooleanValue ("allowMixedMimeAdaptiveness.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("allowMixedMimeAdaptiveness.Z", this, value);
				}
			}

			[global::Android.Runtime.Register ("allowNonSeamlessAdaptiveness")]
			public bool AllowNonSeamlessAdaptiveness {
				get {
					return _members.InstanceFields.GetBooleanValue ("allowNonSeamlessAdaptiveness.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("allowNonSeamlessAdaptiveness.Z", this, value);
				}
			}

			/// <summary>
			/// The field name and descriptor must match the Java field exactly. A misspelling still
			/// compiles and only fails at runtime, when the field lookup for the first get or set
			/// runs.
			/// </summary>
			[global::Android.Runtime.Register ("exceedRendererCapabilitiesIfNecessary")]
			public bool ExceedRendererCapabilitiesIfNecessary {
				get {
					return _members.InstanceFields.GetBooleanValue ("exceedRendererCapabilitiesIfNecessary.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("exceedRendererCapabilitiesIfNecessary.Z", this, value);
				}
			}

			/// <summary>
			/// Holds the value passed at index 7 of the twelve-argument constructor. It can also be
			/// changed through WithExceedVideoConstraintsIfNecessary, which goes through a Java
			/// method instead of this direct field write.
			/// </summary>
			[global::Android.Runtime.Register ("exceedVideoConstraintsIfNecessary")]
			public bool ExceedVideoConstraintsIfNecessary {
				get {
					return _members.InstanceFields.GetBooleanValue ("exceedVideoConstraintsIfNecessary.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("exceedVideoConstraintsIfNecessary.Z", this, value);
				}
			}

			[global::Android.Runtime.Register ("maxVideoBitrate")]
			public int MaxVideoBitrate {
				get {
					return _members.InstanceFields.GetInt32Value ("maxVideoBitrate.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("maxVideoBitrate.I", this, value);
				}
			}

			/// <summary>
			/// Setting height here and width below takes two separate field writes.
			/// WithMaxVideoSize instead passes both values in a single Java call, width first.
			/// </summary>
			[global::Android.Runtime.Register ("maxVideoHeight")]
			public int MaxVideoHeight {
				get {
					return _members.InstanceFields.GetInt32Value ("maxVideoHeight.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("maxVideoHeight.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("maxVideoWidth")]
			public int MaxVideoWidth {
				get {
					return _members.InstanceFields.GetInt32Value ("maxVideoWidth.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("maxVideoWidth.I", this, value);
				}
			}

			/// <summary>
			/// Travels together with the viewport size in WithViewportSize and
			/// WithViewportSizeFromContext, which set this field along with the two viewport ints
			/// in one call.
			/// </summary>
			[global::Android.Runtime.Register ("orientationMayChange")]
			public bool OrientationMayChange {
				get {
					return _members.InstanceFields.GetBooleanValue ("orientationMayChange.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("orientationMayChange.Z", this, value);
				}
			}

			/// <summary>
			/// An object field whose descriptor names java.lang.String, so values cross the
			/// boundary as Java strings rather than as primitives.
			/// </summary>
			[global::Android.Runtime.Register ("preferredAudioLanguage")]
			public string PreferredAudioLanguage {
				get {
					// GetObjectValue yields a new local reference. GetString, given
					// TransferLocalRef, turns it into a managed string and takes over that
					// reference, so repeated reads do not pile up local references.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("preferredAudioLanguage.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// NewString makes a Java copy of the managed string and returns a local
					// reference that this setter must release itself.
					var __dest = JNIEnv.NewString (value);
					try {
						// Once the string is stored in the field, the Java object keeps its own
						// reference to it. That is why the local one can be dropped straight
						// afterwards.
						_members.InstanceFields.SetValue ("preferredAudioLanguage.Ljava/lang/String;", this, new JniObjectReference (__dest));
					} finally {
						// Runs even when SetValue throws. Without it, each write on a long-lived
						// thread would leave a local reference behind until the JNI local
						// reference table fills.
						JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}
			/// <summary>
			/// Same string field pattern as PreferredAudioLanguage, including the local reference
			/// released in the finally block.
			/// </summary>
			[global::Android.Runtime.Register ("preferredTextLanguage")]
			public string PreferredTextLanguage {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("preferredTextLanguage.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					var __dest = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("preferredTextLanguage.Ljava/lang/String;", this, new JniObjectReference (__dest));
					} finally {
						JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}
			/// <summary>
			/// Like the video size limits, height and width are separate int fields. Writing them
			/// one at a time leaves a moment where only one of them has changed.
			/// </summary>
			[global::Android.Runtime.Register ("viewportHeight")]
			public int ViewportHeight {
				get {
					return _members.InstanceFields.GetInt32Value ("viewportHeight.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("viewportHeight.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("viewportWidth")]
			public int ViewportWidth {
				get {
					return _members.InstanceFields.GetInt32Value ("viewportWidth.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("viewportWidth.I", this, value);
				}
			}

			/// <summary>
			/// Peer-member table that binds this managed type to the Java class name. Every field
			/// read, field write, constructor and method call in Parameters goes through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters", typeof (Parameters));

			/// <summary>
			/// Raw JNI handle of the Java class, taken from the peer-member table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the static table, so the shared Java.Lang.Object plumbing uses this class's
			/// Java type for lookups.
			/// </summary>
			public override JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Threshold class and type tell the runtime which Java class and managed type this
			/// wrapper declares. They are the reference points for choosing between virtual and
			/// non-virtual Java calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps a Java object that already exists instead of creating one; transfer says who
			/// owns the incoming reference. GetObject relies on this constructor when a With method
			/// surfaces a Parameters object from Java.
			/// </summary>
			internal Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The base call starts with no handle and DoNotTransfer, so nothing is owned until the
			/// Java object is created below.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Parameters ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// A handle is already set when the object is being created for an existing Java
				// instance. In that case building a second Java object would be wrong, so the
				// constructor stops.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() lets the creation step tell whether the runtime type is this
				// class or a subtype, and create the Java object to match.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The new local reference is handed to this wrapper, which keeps its own reference
				// from here on. The handle is bound before FinishCreateInstance, so the managed
				// peer is already attached when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// The descriptor lists two Strings, two booleans, three ints, two booleans, two ints
			/// and a boolean. The argument slots below must follow that order exactly, which is not
			/// the order in which the properties are declared.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ZZIIIZZIIZ)V", "")]
			public unsafe Parameters (string preferredAudioLanguage, string preferredTextLanguage, bool allowMixedMimeAdaptiveness, bool allowNonSeamlessAdaptiveness, int maxVideoWidth, int maxVideoHeight, int maxVideoBitrate, bool exceedVideoConstraintsIfNecessary, bool exceedRendererCapabilitiesIfNecessary, int viewportWidth, int viewportHeight, bool orientationMayChange)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Ljava/lang/String;Ljava/lang/String;ZZIIIZZIIZ)V";

				if (Handle != IntPtr.Zero)
					return;

				// Both language strings become local Java references. They are released in the
				// finally block whether or not construction succeeds.
				IntPtr native_preferredAudioLanguage = JNIEnv.NewString (preferredAudioLanguage);
				IntPtr native_preferredTextLanguage = JNIEnv.NewString (preferredTextLanguage);
				try {
					// Twelve argument slots on the stack, one per descriptor entry, with no heap
					// allocation. The count must equal the descriptor's parameter count.
					JniArgumentValue* __args = stackalloc JniArgumentValue [12];
					__args [0] = new JniArgumentValue (native_preferredAudioLanguage);
					__args [1] = new JniArgumentValue (native_preferredTextLanguage);
					__args [2] = new JniArgumentValue (allowMixedMimeAdaptiveness);
					__args [3] = new JniArgumentValue (allowNonSeamlessAdaptiveness);
					__args [4] = new JniArgumentValue (maxVideoWidth);
					__args [5] = new JniArgumentValue (maxVideoHeight);
					__args [6] = new JniArgumentValue (maxVideoBitrate);
					// Slots 7 and 8 hold the two exceed flags, and slots 9 to 11 hold the viewport
					// width, height and orientation flag. Swapping any two of the same type still
					// compiles but changes the meaning silently.
					__args [7] = new JniArgumentValue (exceedVideoConstraintsIfNecessary);
					__args [8] = new JniArgumentValue (exceedRendererCapabilitiesIfNecessary);
					__args [9] = new JniArgumentValue (viewportWidth);
					__args [10] = new JniArgumentValue (viewportHeight);
					__args [11] = new JniArgumentValue (orientationMayChange);
					// Same allocate, bind, then finish sequence as the parameterless constructor,
					// now with the twelve arguments passed to both steps.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The strings are no longer needed once the Java constructor has run, because
					// whatever the Java object kept from them it now references itself.
					JNIEnv.DeleteLocalRef (native_preferredAudioLanguage);
					JNIEnv.DeleteLocalRef (native_preferredTextLanguage);
				}
			}

			/// <summary>
			/// Forwards to the Java method of the same name. InvokeAbstractObjectMethod dispatches
			/// through Java's ordinary virtual lookup, and because Parameters is sealed no managed
			/// override needs a non-virtual path.
			/// </summary>
			[global::Android.Runtime.Register ("withAllowMixedMimeAdaptiveness", "(Z)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithAllowMixedMimeAdaptiveness (bool allowMixedMimeAdaptiveness)
			{
				const string __id = "withAllowMixedMimeAdaptiveness.(Z)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (allowMixedMimeAdaptiveness);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned local reference and takes over ownership of it. Whether the
				// result is this Java object or a different one is up to the Java method, so
				// callers should keep using the returned value.
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same single-boolean pattern as the method above; only the Java method name in the id
			/// differs.
			/// </summary>
			[global::Android.Runtime.Register ("withAllowNonSeamlessAdaptiveness", "(Z)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithAllowNonSeamlessAdaptiveness (bool allowNonSeamlessAdaptiveness)
			{
				const string __id = "withAllowNonSeamlessAdaptiveness.(Z)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (allowNonSeamlessAdaptiveness);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// One boolean argument in slot 0. The result is wrapped exactly as in the other With
			/// methods.
			/// </summary>
			[global::Android.Runtime.Register ("withExceedRendererCapabilitiesIfNecessary", "(Z)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithExceedRendererCapabilitiesIfNecessary (bool exceedRendererCapabilitiesIfNecessary)
			{
				const string __id = "withExceedRendererCapabilitiesIfNecessary.(Z)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (exceedRendererCapabilitiesIfNecessary);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Forwards the flag that is also stored in the ExceedVideoConstraintsIfNecessary
			/// field.
			/// </summary>
			[global::Android.Runtime.Register ("withExceedVideoConstraintsIfNecessary", "(Z)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithExceedVideoConstraintsIfNecessary (bool exceedVideoConstraintsIfNecessary)
			{
				const string __id = "withExceedVideoConstraintsIfNecessary.(Z)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (exceedVideoConstraintsIfNecessary);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Takes one int limit and leaves it to the Java method to decide how the returned
			/// Parameters reflects it.
			/// </summary>
			[global::Android.Runtime.Register ("withMaxVideoBitrate", "(I)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithMaxVideoBitrate (int maxVideoBitrate)
			{
				const string __id = "withMaxVideoBitrate.(I)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxVideoBitrate);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The descriptor (II) takes width and then height, so slot 0 is the width and slot 1
			/// the height.
			/// </summary>
			[global::Android.Runtime.Register ("withMaxVideoSize", "(II)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithMaxVideoSize (int maxVideoWidth, int maxVideoHeight)
			{
				const string __id = "withMaxVideoSize.(II)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (maxVideoWidth);
				__args [1] = new JniArgumentValue (maxVideoHeight);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Takes no arguments, so null is passed in place of an argument array. Which size
			/// limits it applies is decided entirely on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("withMaxVideoSizeSd", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithMaxVideoSizeSd ()
			{
				const string __id = "withMaxVideoSizeSd.()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The language string exists as a Java string only for the duration of the call and is
			/// released in the finally block.
			/// </summary>
			[global::Android.Runtime.Register ("withPreferredAudioLanguage", "(Ljava/lang/String;)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithPreferredAudioLanguage (string preferredAudioLanguage)
			{
				const string __id = "withPreferredAudioLanguage.(Ljava/lang/String;)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				IntPtr native_preferredAudioLanguage = JNIEnv.NewString (preferredAudioLanguage);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_preferredAudioLanguage);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The return happens inside try, so the local string reference is deleted
					// after the result has been wrapped and before control reaches the caller.
					return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_preferredAudioLanguage);
				}
			}

			/// <summary>
			/// Mirrors WithPreferredAudioLanguage, but passes the text language.
			/// </summary>
			[global::Android.Runtime.Register ("withPreferredTextLanguage", "(Ljava/lang/String;)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithPreferredTextLanguage (string preferredTextLanguage)
			{
				const string __id = "withPreferredTextLanguage.(Ljava/lang/String;)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				IntPtr native_preferredTextLanguage = JNIEnv.NewString (preferredTextLanguage);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_preferredTextLanguage);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_preferredTextLanguage);
				}
			}

			/// <summary>
			/// Three arguments in descriptor order (IIZ): viewport width, viewport height, then the
			/// orientation flag.
			/// </summary>
			[global::Android.Runtime.Register ("withViewportSize", "(IIZ)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithViewportSize (int viewportWidth, int viewportHeight, bool orientationMayChange)
			{
				const string __id = "withViewportSize.(IIZ)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (viewportWidth);
				__args [1] = new JniArgumentValue (viewportHeight);
				__args [2] = new JniArgumentValue (orientationMayChange);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// A null context becomes a Java null reference in slot 0. How the Java method then
			/// derives a viewport size is not decided by this wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("withViewportSizeFromContext", "(Landroid/content/Context;Z)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithViewportSizeFromContext (global::Android.Content.Context context, bool orientationMayChange)
			{
				const string __id = "withViewportSizeFromContext.(Landroid/content/Context;Z)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (orientationMayChange);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Takes no arguments; null stands for the empty argument list.
			/// </summary>
			[global::Android.Runtime.Register ("withoutVideoSizeConstraints", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithoutVideoSizeConstraints ()
			{
				const string __id = "withoutVideoSizeConstraints.()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same argument-free call shape as WithoutVideoSizeConstraints, aimed at the viewport
			/// fields.
			/// </summary>
			[global::Android.Runtime.Register ("withoutViewportSizeConstraints", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
			public unsafe Parameters WithoutViewportSizeConstraints ()
			{
				const string __id = "withoutViewportSizeConstraints.()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer-member table for the outer class. It is separate from the one in Parameters because
		/// each table is tied to a single Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/trackselection/DefaultTrackSelector", typeof (DefaultTrackSelector));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// These two thresholds are what InvokeVirtual calls in this class compare against the
		/// runtime type, to pick virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Protected, so subclasses and the runtime can wrap an existing Java object without
		/// constructing a new one.
		/// </summary>
		protected DefaultTrackSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Parameterless constructor; which Java defaults apply is decided by the Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultTrackSelector ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The interface is cast to Java.Lang.Object to reach its handle, so an implementation that
		/// does not derive from Java.Lang.Object throws InvalidCastException here. A bare null
		/// argument is ambiguous with the IBandwidthMeter overload and needs a cast.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;)V", "")]
		public unsafe DefaultTrackSelector (ITrackSelectionFactory adaptiveTrackSelectionFactory)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null factory becomes a Java null reference.
			__args [0] = new JniArgumentValue ((adaptiveTrackSelectionFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adaptiveTrackSelectionFactory).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Same construction sequence with a bandwidth meter in slot 0. The same Java.Lang.Object
		/// cast rule applies to the meter.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/BandwidthMeter;)V", "")]
		public unsafe DefaultTrackSelector (IBandwidthMeter bandwidthMeter)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/google/android/exoplayer2/upstream/BandwidthMeter;)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((bandwidthMeter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bandwidthMeter).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// A static call through StaticMethods, so the threshold checks do not apply and no managed
		/// override can intercept it.
		/// </summary>
		[global::Android.Runtime.Register ("formatHasLanguage", "(Lcom/google/android/exoplayer2/Format;Ljava/lang/String;)Z", "")]
		protected static unsafe bool FormatHasLanguage (Format format, string language)
		{
			const string __id = "formatHasLanguage.(Lcom/google/android/exoplayer2/Format;Ljava/lang/String;)Z";
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null format becomes a Java null. The language string is created here and
				// deleted in the finally block after the boolean comes back.
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : format.Handle);
				__args [1] = new JniArgumentValue (native_language);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

		/// <summary>
		/// Built once, on first request, and then reused. It also keeps the delegate referenced so
		/// it stays alive as long as Java may call it.
		/// </summary>
		static Delegate cb_getParameters;
		/// <summary>
		/// Named as the third argument of the Register attribute on GetParameters. The runtime asks
		/// for it when registering native methods for a managed subclass that overrides
		/// GetParameters.
		/// </summary>
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters == null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameters);
			return cb_getParameters;
		}

		/// <summary>
		/// Entry point when Java calls getParameters on a managed subclass. Both handles belong to
		/// the Java caller, so they are wrapped with DoNotTransfer and not released here.
		/// </summary>
		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so the override runs. The result becomes a new local
			// reference, which the JNI caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.GetParameters ());
		}

		[global::Android.Runtime.Register ("getParameters", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "GetGetParametersHandler")]
		public virtual unsafe Parameters GetParameters ()
		{
			const string __id = "getParameters.()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;";
			// InvokeVirtualObjectMethod compares the runtime type with ThresholdType. When a
			// subclass override calls base.GetParameters, the Java method is called non-virtually,
			// so the call does not loop back into the override through Java dispatch.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static helper that takes one format support value and a flag; the decision itself is
		/// made by the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("isSupported", "(IZ)Z", "")]
		protected static unsafe bool IsSupported (int formatSupport, bool allowExceedsCapabilities)
		{
			const string __id = "isSupported.(IZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (formatSupport);
			__args [1] = new JniArgumentValue (allowExceedsCapabilities);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <summary>
		/// Cached callback for selectAudioTrack. It follows the same lazy pattern and registration
		/// role as cb_getParameters.
		/// </summary>
		static Delegate cb_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ZZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_;
		static Delegate GetSelectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ZZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_Handler ()
		{
			if (cb_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ZZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ == null)
				cb_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ZZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_SelectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ZZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_);
			return cb_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ZZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_;
		}

		static IntPtr n_SelectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ZZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groups, IntPtr native_formatSupport, IntPtr native_preferredAudioLanguage, bool exceedRendererCapabilitiesIfNecessary, bool allowMixedMimeAdaptiveness, IntPtr native_adaptiveTrackSelectionFactory)
		{
			DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TrackGroupArray groups = global::Java.Lang.Object.GetObject<TrackGroupArray> (native_groups, JniHandleOwnership.DoNotTransfer);
			// Turns the Java int[][] into a managed jagged array, copying its contents into
			// managed memory.
			int[][] formatSupport = (int[][]) JNIEnv.GetArray (native_formatSupport, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			string preferredAudioLanguage = JNIEnv.GetString (native_preferredAudioLanguage, JniHandleOwnership.DoNotTransfer);
			ITrackSelectionFactory adaptiveTrackSelectionFactory = global::Java.Lang.Object.GetObject<ITrackSelectionFactory> (native_adaptiveTrackSelectionFactory, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SelectAudioTrack (groups, formatSupport, preferredAudioLanguage, exceedRendererCapabilitiesIfNecessary, allowMixedMimeAdaptiveness, adaptiveTrackSelectionFactory));
			// Copies the managed array back into the Java array after the override returns, so
			// changes the override made to format support reach the Java caller. The copy is
			// skipped when Java passed null.
			if (formatSupport != null)
				JNIEnv.CopyArray<int[]> (formatSupport, native_formatSupport);
			return __ret;
		}

		/// <summary>
		/// Protected virtual: subclasses may override it, and the handler named in Register routes
		/// Java's calls to that override.
		/// </summary>
		[global::Android.Runtime.Register ("selectAudioTrack", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[[ILjava/lang/String;ZZLcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ZZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_Handler")]
		protected virtual unsafe ITrackSelection SelectAudioTrack (TrackGroupArray groups, int[][] formatSupport, string preferredAudioLanguage, bool exceedRendererCapabilitiesIfNecessary, bool allowMixedMimeAdaptiveness, ITrackSelectionFactory adaptiveTrackSelectionFactory)
		{
			const string __id = "selectAudioTrack.(Lcom/google/android/exoplayer2/source/TrackGroupArray;[[ILjava/lang/String;ZZLcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;)Lcom/google/android/exoplayer2/trackselection/TrackSelection;";
			// NewArray makes a Java copy of the managed jagged array. The Java method works on
			// that copy, not on the managed array itself.
			IntPtr native_formatSupport = JNIEnv.NewArray<int[]> (formatSupport);
			IntPtr native_preferredAudioLanguage = JNIEnv.NewString (preferredAudioLanguage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((groups == null) ? IntPtr.Zero : groups.Handle);
				__args [1] = new JniArgumentValue (native_formatSupport);
				__args [2] = new JniArgumentValue (native_preferredAudioLanguage);
				__args [3] = new JniArgumentValue (exceedRendererCapabilitiesIfNecessary);
				__args [4] = new JniArgumentValue (allowMixedMimeAdaptiveness);
				__args [5] = new JniArgumentValue ((adaptiveTrackSelectionFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adaptiveTrackSelectionFactory).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<ITrackSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into formatSupport before deleting the reference, so
				// writes made by the Java method are visible to the caller. Deleting first would
				// lose them.
				if (formatSupport != null) {
					JNIEnv.CopyArray<int[]> (native_formatSupport, formatSupport);
					JNIEnv.DeleteLocalRef (native_formatSupport);
				}
				// Released whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_preferredAudioLanguage);
			}
		}

		/// <summary>
		/// Cached callback for selectOtherTrack; same lazy pattern as the others.
		/// </summary>
		static Delegate cb_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIZ;
		static Delegate GetSelectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIZHandler ()
		{
			if (cb_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIZ == null)
				cb_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, bool, IntPtr>) n_SelectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIZ);
			return cb_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIZ;
		}

		/// <summary>
		/// trackType arrives as a plain int and is passed on unchanged; only the groups and the
		/// format support array need wrapping.
		/// </summary>
		static IntPtr n_SelectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIZ (IntPtr jnienv, IntPtr native__this, int trackType, IntPtr native_groups, IntPtr native_formatSupport, bool exceedRendererCapabilitiesIfNecessary)
		{
			DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TrackGroupArray groups = global::Java.Lang.Object.GetObject<TrackGroupArray> (native_groups, JniHandleOwnership.DoNotTransfer);
			int[][] formatSupport = (int[][]) JNIEnv.GetArray (native_formatSupport, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SelectOtherTrack (trackType, groups, formatSupport, exceedRendererCapabilitiesIfNecessary));
			// Same copy-back as in the audio handler, so Java sees any writes the override made.
			if (formatSupport != null)
				JNIEnv.CopyArray<int[]> (formatSupport, native_formatSupport);
			return __ret;
		}

		/// <summary>
		/// Handles track types that the other three select methods do not cover, chosen by the
		/// trackType argument. Only the array needs copying back, since there are no strings to
		/// release.
		/// </summary>
		[global::Android.Runtime.Register ("selectOtherTrack", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;[[IZ)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIZHandler")]
		protected virtual unsafe ITrackSelection SelectOtherTrack (int trackType, TrackGroupArray groups, int[][] formatSupport, bool exceedRendererCapabilitiesIfNecessary)
		{
			const string __id = "selectOtherTrack.(ILcom/google/android/exoplayer2/source/TrackGroupArray;[[IZ)Lcom/google/android/exoplayer2/trackselection/TrackSelection;";
			IntPtr native_formatSupport = JNIEnv.NewArray<int[]> (formatSupport);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The int trackType fills slot 0, ahead of groups, matching the (I...) start of
				// the descriptor.
				__args [0] = new JniArgumentValue (trackType);
				__args [1] = new JniArgumentValue ((groups == null) ? IntPtr.Zero : groups.Handle);
				__args [2] = new JniArgumentValue (native_formatSupport);
				__args [3] = new JniArgumentValue (exceedRendererCapabilitiesIfNecessary);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<ITrackSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (formatSupport != null) {
					JNIEnv.CopyArray<int[]> (native_formatSupport, formatSupport);
					JNIEnv.DeleteLocalRef (native_formatSupport);
				}
			}
		}

		/// <summary>
		/// Cached callback for selectTextTrack, which takes two language strings.
		/// </summary>
		static Delegate cb_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_Z;
		static Delegate GetSelectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_Z == null)
				cb_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SelectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_Z);
			return cb_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_Z;
		}

		static IntPtr n_SelectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_groups, IntPtr native_formatSupport, IntPtr native_preferredTextLanguage, IntPtr native_preferredAudioLanguage, bool exceedRendererCapabilitiesIfNecessary)
		{
			DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TrackGroupArray groups = global::Java.Lang.Object.GetObject<TrackGroupArray> (native_groups, JniHandleOwnership.DoNotTransfer);
			int[][] formatSupport = (int[][]) JNIEnv.GetArray (native_formatSupport, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			// Text language comes before audio language here and in the managed call. Both are
			// strings, so swapping them would compile without warning.
			string preferredTextLanguage = JNIEnv.GetString (native_preferredTextLanguage, JniHandleOwnership.DoNotTransfer);
			string preferredAudioLanguage = JNIEnv.GetString (native_preferredAudioLanguage, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SelectTextTrack (groups, formatSupport, preferredTextLanguage, preferredAudioLanguage, exceedRendererCapabilitiesIfNecessary));
			if (formatSupport != null)
				JNIEnv.CopyArray<int[]> (formatSupport, native_formatSupport);
			return __ret;
		}

		/// <summary>
		/// Receives both the text and audio language preferences, in that order.
		/// </summary>
		[global::Android.Runtime.Register ("selectTextTrack", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[[ILjava/lang/String;Ljava/lang/String;Z)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_ZHandler")]
		protected virtual unsafe ITrackSelection SelectTextTrack (TrackGroupArray groups, int[][] formatSupport, string preferredTextLanguage, string preferredAudioLanguage, bool exceedRendererCapabilitiesIfNecessary)
		{
			const string __id = "selectTextTrack.(Lcom/google/android/exoplayer2/source/TrackGroupArray;[[ILjava/lang/String;Ljava/lang/String;Z)Lcom/google/android/exoplayer2/trackselection/TrackSelection;";
			IntPtr native_formatSupport = JNIEnv.NewArray<int[]> (formatSupport);
			// Two Java strings are created, and each is deleted in the finally block after the
			// array copy-back.
			IntPtr native_preferredTextLanguage = JNIEnv.NewString (preferredTextLanguage);
			IntPtr native_preferredAudioLanguage = JNIEnv.NewString (preferredAudioLanguage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((groups == null) ? IntPtr.Zero : groups.Handle);
				__args [1] = new JniArgumentValue (native_formatSupport);
				__args [2] = new JniArgumentValue (native_preferredTextLanguage);
				__args [3] = new JniArgumentValue (native_preferredAudioLanguage);
				__args [4] = new JniArgumentValue (exceedRendererCapabilitiesIfNecessary);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<ITrackSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (formatSupport != null) {
					JNIEnv.CopyArray<int[]> (native_formatSupport, formatSupport);
					JNIEnv.DeleteLocalRef (native_formatSupport);
				}
				JNIEnv.DeleteLocalRef (native_preferredTextLanguage);
				JNIEnv.DeleteLocalRef (native_preferredAudioLanguage);
			}
		}

		/// <summary>
		/// Cached callback for selectTracks, the override of the MappingTrackSelector method.
		/// </summary>
		static Delegate cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI;
		static Delegate GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayIHandler ()
		{
			if (cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI == null)
				cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI);
			return cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI;
		}

		static IntPtr n_SelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_rendererCapabilities, IntPtr native_rendererTrackGroupArrays, IntPtr native_rendererFormatSupports)
		{
			DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each of the three incoming Java arrays is converted to a managed array with
			// DoNotTransfer, because the Java caller still owns them.
			IRendererCapabilities[] rendererCapabilities = (IRendererCapabilities[]) JNIEnv.GetArray (native_rendererCapabilities, JniHandleOwnership.DoNotTransfer, typeof (IRendererCapabilities));
			TrackGroupArray[] rendererTrackGroupArrays = (TrackGroupArray[]) JNIEnv.GetArray (native_rendererTrackGroupArrays, JniHandleOwnership.DoNotTransfer, typeof (TrackGroupArray));
			int[][][] rendererFormatSupports = (int[][][]) JNIEnv.GetArray (native_rendererFormatSupports, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			// The ITrackSelection[] result goes back as a new Java array built by NewArray, rather
			// than through ToLocalJniHandle as in the single-object handlers.
			IntPtr __ret = JNIEnv.NewArray<ITrackSelection> (__this.SelectTracks (rendererCapabilities, rendererTrackGroupArrays, rendererFormatSupports));
			// All three arrays are copied back so the Java caller sees edits made by the override,
			// whether to renderer capabilities, group arrays or format support tables. A null
			// array is skipped.
			if (rendererCapabilities != null)
				JNIEnv.CopyArray<IRendererCapabilities> (rendererCapabilities, native_rendererCapabilities);
			if (rendererTrackGroupArrays != null)
				JNIEnv.CopyArray<TrackGroupArray> (rendererTrackGroupArrays, native_rendererTrackGroupArrays);
			if (rendererFormatSupports != null)
				JNIEnv.CopyArray<int[][]> (rendererFormatSupports, native_rendererFormatSupports);
			return __ret;
		}

		/// <summary>
		/// Overrides the base-class method. The three arrays are passed as separate Java arrays;
		/// this wrapper does not check that they have matching lengths.
		/// </summary>
		[global::Android.Runtime.Register ("selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;[Lcom/google/android/exoplayer2/source/TrackGroupArray;[[[I)[Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayIHandler")]
		protected override unsafe ITrackSelection[] SelectTracks (IRendererCapabilities[] rendererCapabilities, TrackGroupArray[] rendererTrackGroupArrays, int[][][] rendererFormatSupports)
		{
			const string __id = "selectTracks.([Lcom/google/android/exoplayer2/RendererCapabilities;[Lcom/google/android/exoplayer2/source/TrackGroupArray;[[[I)[Lcom/google/android/exoplayer2/trackselection/TrackSelection;";
			// Creates a Java copy of each argument array, including the three-level int array,
			// before the call.
			IntPtr native_rendererCapabilities = JNIEnv.NewArray<IRendererCapabilities> (rendererCapabilities);
			IntPtr native_rendererTrackGroupArrays = JNIEnv.NewArray<TrackGroupArray> (rendererTrackGroupArrays);
			IntPtr native_rendererFormatSupports = JNIEnv.NewArray<int[][]> (rendererFormatSupports);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_rendererCapabilities);
				__args [1] = new JniArgumentValue (native_rendererTrackGroupArrays);
				__args [2] = new JniArgumentValue (native_rendererFormatSupports);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java array into an ITrackSelection[] and takes over its
				// local reference.
				return (ITrackSelection[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ITrackSelection));
			} finally {
				// Each non-null array is copied back and then its local reference is deleted, in
				// the same order for all three.
				if (rendererCapabilities != null) {
					JNIEnv.CopyArray<IRendererCapabilities> (native_rendererCapabilities, rendererCapabilities);
					JNIEnv.DeleteLocalRef (native_rendererCapabilities);
				}
				if (rendererTrackGroupArrays != null) {
					JNIEnv.CopyArray<TrackGroupArray> (native_rendererTrackGroupArrays, rendererTrackGroupArrays);
					JNIEnv.DeleteLocalRef (native_rendererTrackGroupArrays);
				}
				if (rendererFormatSupports != null) {
					JNIEnv.CopyArray<int[][]> (native_rendererFormatSupports, rendererFormatSupports);
					JNIEnv.DeleteLocalRef (native_rendererFormatSupports);
				}
			}
		}

		/// <summary>
		/// Cached callback for selectVideoTrack, the method with the longest parameter list in this
		/// class.
		/// </summary>
		static Delegate cb_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ZZ;
		static Delegate GetSelectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ZZHandler ()
		{
			// The Func has sixteen inputs (the JNI environment, this, and fourteen Java
			// parameters) plus an IntPtr result. That is the most type arguments any Func delegate
			// accepts.
			if (cb_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ZZ == null)
				cb_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, bool, bool, int, int, bool, IntPtr, bool, bool, IntPtr>) n_SelectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ZZ);
			return cb_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ZZ;
		}

		/// <summary>
		/// The booleans and ints arrive as plain values in descriptor order. Only the capabilities,
		/// groups, format support and factory handles need wrapping.
		/// </summary>
		static IntPtr n_SelectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_rendererCapabilities, IntPtr native_groups, IntPtr native_formatSupport, int maxVideoWidth, int maxVideoHeight, int maxVideoBitrate, bool allowNonSeamlessAdaptiveness, bool allowMixedMimeAdaptiveness, int viewportWidth, int viewportHeight, bool orientationMayChange, IntPtr native_adaptiveTrackSelectionFactory, bool exceedConstraintsIfNecessary, bool exceedRendererCapabilitiesIfNecessary)
		{
			DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRendererCapabilities rendererCapabilities = global::Java.Lang.Object.GetObject<IRendererCapabilities> (native_rendererCapabilities, JniHandleOwnership.DoNotTransfer);
			TrackGroupArray groups = global::Java.Lang.Object.GetObject<TrackGroupArray> (native_groups, JniHandleOwnership.DoNotTransfer);
			int[][] formatSupport = (int[][]) JNIEnv.GetArray (native_formatSupport, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			ITrackSelectionFactory adaptiveTrackSelectionFactory = global::Java.Lang.Object.GetObject<ITrackSelectionFactory> (native_adaptiveTrackSelectionFactory, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SelectVideoTrack (rendererCapabilities, groups, formatSupport, maxVideoWidth, maxVideoHeight, maxVideoBitrate, allowNonSeamlessAdaptiveness, allowMixedMimeAdaptiveness, viewportWidth, viewportHeight, orientationMayChange, adaptiveTrackSelectionFactory, exceedConstraintsIfNecessary, exceedRendererCapabilitiesIfNecessary));
			// Same copy-back as the other handlers, so edits to format support reach the Java
			// array.
			if (formatSupport != null)
				JNIEnv.CopyArray<int[]> (formatSupport, native_formatSupport);
			return __ret;
		}

		/// <summary>
		/// Takes the video limits, adaptiveness flags, viewport settings, factory and both exceed
		/// flags as separate arguments rather than as a Parameters object.
		/// </summary>
		[global::Android.Runtime.Register ("selectVideoTrack", "(Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;[[IIIIZZIIZLcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;ZZ)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ZZHandler")]
		protected virtual unsafe ITrackSelection SelectVideoTrack (IRendererCapabilities rendererCapabilities, TrackGroupArray groups, int[][] formatSupport, int maxVideoWidth, int maxVideoHeight, int maxVideoBitrate, bool allowNonSeamlessAdaptiveness, bool allowMixedMimeAdaptiveness, int viewportWidth, int viewportHeight, bool orientationMayChange, ITrackSelectionFactory adaptiveTrackSelectionFactory, bool exceedConstraintsIfNecessary, bool exceedRendererCapabilitiesIfNecessary)
		{
			const string __id = "selectVideoTrack.(Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;[[IIIIZZIIZLcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;ZZ)Lcom/google/android/exoplayer2/trackselection/TrackSelection;";
			IntPtr native_formatSupport = JNIEnv.NewArray<int[]> (formatSupport);
			try {
				// Fourteen slots matching the descriptor: two object references, the array, three
				// ints, two booleans, two ints, a boolean, the factory and two final booleans.
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue ((rendererCapabilities == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rendererCapabilities).Handle);
				__args [1] = new JniArgumentValue ((groups == null) ? IntPtr.Zero : groups.Handle);
				__args [2] = new JniArgumentValue (native_formatSupport);
				__args [3] = new JniArgumentValue (maxVideoWidth);
				__args [4] = new JniArgumentValue (maxVideoHeight);
				__args [5] = new JniArgumentValue (maxVideoBitrate);
				__args [6] = new JniArgumentValue (allowNonSeamlessAdaptiveness);
				__args [7] = new JniArgumentValue (allowMixedMimeAdaptiveness);
				__args [8] = new JniArgumentValue (viewportWidth);
				__args [9] = new JniArgumentValue (viewportHeight);
				__args [10] = new JniArgumentValue (orientationMayChange);
				__args [11] = new JniArgumentValue ((adaptiveTrackSelectionFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adaptiveTrackSelectionFactory).Handle);
				// Slot 12 takes exceedConstraintsIfNecessary and slot 13 takes
				// exceedRendererCapabilitiesIfNecessary, matching the ZZ at the end of the
				// descriptor.
				__args [12] = new JniArgumentValue (exceedConstraintsIfNecessary);
				__args [13] = new JniArgumentValue (exceedRendererCapabilitiesIfNecessary);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<ITrackSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the array needs cleanup, because this method creates no strings.
				if (formatSupport != null) {
					JNIEnv.CopyArray<int[]> (native_formatSupport, formatSupport);
					JNIEnv.DeleteLocalRef (native_formatSupport);
				}
			}
		}

		/// <summary>
		/// Cached callback for setParameters. It uses Action, not Func, because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_;
		static Delegate GetSetParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_Handler ()
		{
			if (cb_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_ == null)
				cb_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_);
			return cb_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_;
		}

		/// <summary>
		/// Wraps the incoming Parameters with DoNotTransfer and calls the virtual SetParameters, so
		/// a subclass override receives it.
		/// </summary>
		static void n_SetParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Parameters @params = global::Java.Lang.Object.GetObject<Parameters> (native__params, JniHandleOwnership.DoNotTransfer);
			__this.SetParameters (@params);
		}

		/// <summary>
		/// Passes the Java object behind the wrapper, not a copy, so later direct field writes on
		/// that Parameters object still change the Java object that was passed in.
		/// </summary>
		[global::Android.Runtime.Register ("setParameters", "(Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;)V", "GetSetParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_Handler")]
		public virtual unsafe void SetParameters (Parameters @params)
		{
			const string __id = "setParameters.(Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null params becomes a Java null. Whether that is accepted is decided by the Java
			// method.
			__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : @params.Handle);
			// Virtual dispatch with the same threshold rule as GetParameters, so an override
			// calling base reaches the Java implementation without looping.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
