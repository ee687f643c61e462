/*
 * Wraps a Java Timeline$Window object in a managed peer, so its fields can be read and written and
 * its getters called from C# through JNI. As in the Period wrapper, every access goes through the
 * static _members table, using keys made of the Java name and the JNI signature. Plain fields such
 * as the period indexes, flags and start times are accessed directly. Durations and positions are
 * fetched by calling Java getters. The public constructor creates a new Java object. Set fills ten
 * values in one Java call and returns the Window reference that Java gives back.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
    /// <summary>
    /// Timeline.Window.
    /// </summary>
    public abstract partial class Timeline
    {
        /// <summary>
        /// Binds this nested type to the Java class Timeline$Window; with DoNotGenerateAcw no Java
        /// wrapper class is emitted, so the Java class must exist already.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/Timeline$Window", DoNotGenerateAcw = true)]
        public sealed class Window : Java.Lang.Object
        {
            /// <summary>
            /// DefaultPositionMs.
            /// </summary>
            public unsafe long DefaultPositionMs
            {
                [Register("getDefaultPositionMs", "()J", "GetGetDefaultPositionMsHandler")]
                get
                {
                    // The key pairs the Java getter name with its signature ()J, meaning no
                    // arguments and a long result.
                    const string __id = "getDefaultPositionMs.()J";
                    // Null arguments are passed because the getter takes none; the value comes
                    // back from Java as is.
                    return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                }
            }

            /// <summary>
            /// DefaultPositionUs.
            /// </summary>
            public unsafe long DefaultPositionUs
            {
                [Register("getDefaultPositionUs", "()J", "GetGetDefaultPositionUsHandler")]
                get
                {
                    const string __id = "getDefaultPositionUs.()J";
                    // The microsecond value comes from its own Java call; nothing here converts
                    // between DefaultPositionMs and DefaultPositionUs.
                    return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                }
            }

            /// <summary>
            /// DurationMs.
            /// </summary>
            public unsafe long DurationMs
            {
                [Register("getDurationMs", "()J", "GetGetDurationMsHandler")]
                get
                {
                    const string __id = "getDurationMs.()J";
                    return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                }
            }

            /// <summary>
            /// DurationUs.
            /// </summary>
            public unsafe long DurationUs
            {
                [Register("getDurationUs", "()J", "GetGetDurationUsHandler")]
                get
                {
                    const string __id = "getDurationUs.()J";
                    // As with the default position, the millisecond and microsecond durations are
                    // two separate Java calls.
                    return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                }
            }
            /// <summary>
            /// FirstPeriodIndex maps straight to the Java int field firstPeriodIndex, so it can be
            /// read and written without any Java method.
            /// </summary>
            [Register("firstPeriodIndex")]
		    public int FirstPeriodIndex
            {
                get
                {
                    return _members.InstanceFields.GetInt32Value("firstPeriodIndex.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("firstPeriodIndex.I", this, value);
                }
            }

            /// <summary>
            /// PositionInFirstPeriodMs.
            /// </summary>
            public unsafe long PositionInFirstPeriodMs
            {
                [Register("getPositionInFirstPeriodMs", "()J", "GetGetPositionInFirstPeriodMsHandler")]
                get
                {
                    const string __id = "getPositionInFirstPeriodMs.()J";
                    // Like the other getters, the value comes straight back from the Java method
                    // named in the key.
                    return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                }
            }

            /// <summary>
            /// PositionInFirstPeriodUs.
            /// </summary>
            public unsafe long PositionInFirstPeriodUs
            {
                [Register("getPositionInFirstPeriodUs", "()J", "GetGetPositionInFirstPeriodUsHandler")]
                get
                {
                    const string __id = "getPositionInFirstPeriodUs.()J";
                    return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                }
            }
            [Register("id")]
            public Java.Lang.Object Id
            {
                get
                {
                    // The field read gives a local reference, which TransferLocalRef passes to the
                    // returned wrapper so repeated reads do not pile up references.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceFields.GetObjectValue("id.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    // ToLocalJniHandle makes a fresh local reference for the value, or IntPtr.Zero
                    // when the value is null.
                    IntPtr __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                    // The finally block frees the local reference even if the field write fails,
                    // keeping the per-frame reference count bounded.
                    try
                    {
                        _members.InstanceFields.SetValue("id.Ljava/lang/Object;", this, new global::Java.Interop.JniObjectReference(__dest));
                    }
                    finally
                    {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(__dest);
                    }
                }
            }
		    /// <summary>
		    /// IsDynamic and IsSeekable are boolean fields accessed with the JNI type code Z.
		    /// </summary>
		    [Register("isDynamic")]
		    public bool IsDynamic
			{
				get
				{
					// Each read is a fresh JNI field access, so it reflects any change the Java
					// side has made since the last read.
					return _members.InstanceFields.GetBooleanValue("isDynamic.Z", this);
				}
				set
				{
					_members.InstanceFields.SetValue("isDynamic.Z", this, value);
				}
			}

		    [Register("isSeekable")]
		    public bool IsSeekable
			{
				get
				{
					return _members.InstanceFields.GetBooleanValue("isSeekable.Z", this);
				}
				set
				{
					_members.InstanceFields.SetValue("isSeekable.Z", this, value);
				}
			}
            /// <summary>
            /// LastPeriodIndex is the Java int field lastPeriodIndex, read and written directly
            /// like FirstPeriodIndex.
            /// </summary>
            [Register("lastPeriodIndex")]
            public int LastPeriodIndex
            {
                get
                {
                    return _members.InstanceFields.GetInt32Value("lastPeriodIndex.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("lastPeriodIndex.I", this, value);
                }
            }
			/// <summary>
			/// The suffix J marks a Java long field; the value is passed through without
			/// conversion.
			/// </summary>
			[Register("presentationStartTimeMs")]
			public long PresentationStartTimeMs
			{
				get
				{
					return _members.InstanceFields.GetInt64Value("presentationStartTimeMs.J", this);
				}
				set
				{
					_members.InstanceFields.SetValue("presentationStartTimeMs.J", this, value);
				}
			}
            /// <summary>
            /// WindowStartTimeMs uses the same long field access as PresentationStartTimeMs, on the
            /// field windowStartTimeMs.
            /// </summary>
            [Register("windowStartTimeMs")]
            public long WindowStartTimeMs
            {
                get
                {
                    return _members.InstanceFields.GetInt64Value("windowStartTimeMs.J", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("windowStartTimeMs.J", this, value);
                }
            }
            /// <summary>
            /// Window.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Window() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero Handle means the Java object already exists and this peer is being
                // attached to it, so no second Java object may be created.
                if (Handle != IntPtr.Zero)
                    return;

                // StartCreateInstance begins creating the Java object for the ()V constructor and
                // is given the peer's runtime type.
                Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType(), null);
                // Binding the handle here makes this peer own the new local reference before
                // construction is finished.
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance completes the ()V construction on the handle that is now
                // bound; the three steps depend on this order.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Set.
            /// </summary>
            /// <returns>The window.</returns>
            /// <param name="id">Identifier.</param>
            /// <param name="presentationStartTimeMs">Presentation start time ms.</param>
            /// <param name="windowStartTimeMs">Window start time ms.</param>
            /// <param name="isSeekable">If set to <c>true</c> is seekable.</param>
            /// <param name="isDynamic">If set to <c>true</c> is dynamic.</param>
            /// <param name="defaultPositionUs">Default position us.</param>
            /// <param name="durationUs">Duration us.</param>
            /// <param name="firstPeriodIndex">First period index.</param>
            /// <param name="lastPeriodIndex">Last period index.</param>
            /// <param name="positionInFirstPeriodUs">Position in first period us.</param>
            [Register("set", "(Ljava/lang/Object;JJZZJJIIJ)Lcom/google/android/exoplayer2/Timeline$Window;", "")]
            public unsafe Timeline.Window Set(Java.Lang.Object id, long presentationStartTimeMs, long windowStartTimeMs, bool isSeekable, bool isDynamic, long defaultPositionUs, long durationUs, int firstPeriodIndex, int lastPeriodIndex, long positionInFirstPeriodUs)
            {
                // The signature holds an Object, two longs, two booleans, two longs, two ints and
                // a long, and the call returns a Window.
                const string __id = "set.(Ljava/lang/Object;JJZZJJIIJ)Lcom/google/android/exoplayer2/Timeline$Window;";
		        // Ten slots are allocated on the stack, one per Java parameter. The order must
		        // follow the signature, since swapped slots would be passed with no type error.
		        Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [10];
		        // A null id is sent as IntPtr.Zero, which Java sees as null.
		        __args [0] = new Java.Interop.JniArgumentValue((id == null) ? IntPtr.Zero : ((Java.Lang.Object) id).Handle);
		        __args [1] = new Java.Interop.JniArgumentValue(presentationStartTimeMs);
		        __args [2] = new Java.Interop.JniArgumentValue(windowStartTimeMs);
		        // The two boolean flags go in slots 3 and 4 in the order isSeekable and then
		        // isDynamic, matching the two Z codes in the signature.
		        __args [3] = new Java.Interop.JniArgumentValue(isSeekable);
		        __args [4] = new Java.Interop.JniArgumentValue(isDynamic);
		        __args [5] = new Java.Interop.JniArgumentValue(defaultPositionUs);
		        __args [6] = new Java.Interop.JniArgumentValue(durationUs);
		        // For example, Set(id, 0, 0, true, false, 0, 10000000, 0, 0, 0) puts 10000000 in
		        // slot 6 as a long and the period indexes 0 and 0 in slots 7 and 8 as ints.
		        __args [7] = new Java.Interop.JniArgumentValue(firstPeriodIndex);
		        __args [8] = new Java.Interop.JniArgumentValue(lastPeriodIndex);
		        __args [9] = new Java.Interop.JniArgumentValue(positionInFirstPeriodUs);
                // The Java set method runs on this object and returns a local reference to a
                // Window.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // GetObject wraps that reference, and TransferLocalRef passes ownership of it to
                // the wrapper.
                return Java.Lang.Object.GetObject<Timeline.Window>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The new modifier hides the base member of the same name and returns the JNI class
            /// handle held by _members.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary> JniPeerMembers. </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    // The base Java.Lang.Object uses this table, so its lookups resolve against
                    // Timeline$Window.
                    return _members;
                }
            }

            /// <summary>
            /// ThresholdClass.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    // ThresholdClass and ThresholdType report this binding's Java class and
                    // managed type to the base class.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// ThresholdType.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            internal Window(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// One static table per class, keyed by the Java class name, shared by every member
            /// above.
            /// </summary>
            internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/Timeline$Window", typeof(Window));
        }
    }
}
