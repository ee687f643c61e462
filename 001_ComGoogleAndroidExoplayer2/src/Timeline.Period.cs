/*
 * Wraps a Java Timeline$Period object in a managed peer, so C# code can read and write its fields
 * and call its getters through JNI. Every member goes through the shared static _members table,
 * which finds Java fields and methods by a key made of the name and the JNI signature, such as
 * "windowIndex.I". Object-typed fields are written by creating a local JNI reference, storing it
 * and freeing it. Reads wrap the returned local reference in a managed object. A Period comes
 * either from the public constructor, which creates a new Java object, or from the internal handle
 * constructor, which wraps an existing Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
    /// <summary>
    /// Timeline.Period.
    /// </summary>
    public abstract partial class Timeline
    {
        /// <summary>
        /// The Register attribute binds this nested type to the Java class name; DoNotGenerateAcw
        /// means no Java callable wrapper is produced for it, so the Java class itself must already
        /// exist at run time.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/Timeline$Period", DoNotGenerateAcw = true)]
        public sealed class Period : Java.Lang.Object
        {
            /// <summary>
            /// DurationMs.
            /// </summary>
            public unsafe long DurationMs
            {
                // Register maps this getter to the Java method getDurationMs with JNI signature
                // ()J, meaning no arguments and a long result.
                [Register("getDurationMs", "()J", "GetGetDurationMsHandler")]
                get
                {
                    // The key joins the Java method name and its JNI signature; _members uses it
                    // to resolve the method on the Java class.
                    const string __id = "getDurationMs.()J";
                    // Null is passed as the argument pointer because the Java method takes no
                    // arguments; the long comes back unchanged, with no unit conversion on the
                    // managed side.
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
                    // Same lookup pattern as DurationMs, but it calls the microsecond getter, so
                    // the two values come from separate Java calls rather than one being derived
                    // from the other here.
                    return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                }
            }
            /// <summary>
            /// Id is bound to the Java field id itself rather than to a getter, so reads and writes
            /// go through InstanceFields instead of method calls.
            /// </summary>
            [Register("id")]
            public Java.Lang.Object Id
            {
                get
                {
                    // GetObjectValue yields a local reference; TransferLocalRef gives that
                    // reference to the returned wrapper, so each read does not leave a local
                    // reference behind.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceFields.GetObjectValue("id.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    // ToLocalJniHandle turns the managed value into a new local reference, or
                    // IntPtr.Zero for null, which SetValue needs as a JniObjectReference.
                    IntPtr __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                    // The try/finally deletes the local reference even when SetValue throws; local
                    // references are limited per JNI frame, so leaking one per write in a loop
                    // could exhaust them.
                    try
                    {
                        // The JniObjectReference only wraps the raw handle; the finally block
                        // below stays responsible for freeing it.
                        _members.InstanceFields.SetValue("id.Ljava/lang/Object;", this, new global::Java.Interop.JniObjectReference(__dest));
                    }
                    finally
                    {
						global::Android.Runtime.JNIEnv.DeleteLocalRef(__dest);
                    }
                }
            }
			/// <summary>
			/// IsAd.
			/// </summary>
			[Register("isAd")]
            public bool IsAd
			{
				get
				{
					// The suffix Z is the JNI type code for boolean, so the field is read as a
					// Java boolean.
					return _members.InstanceFields.GetBooleanValue("isAd.Z", this);
				}
				set
				{
					_members.InstanceFields.SetValue("isAd.Z", this, value);
				}
			}
            /// <summary>
            /// Uid follows the same read and write pattern as Id, applied to the Java field uid.
            /// </summary>
            [Register("uid")]
            public Java.Lang.Object Uid
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceFields.GetObjectValue("uid.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
					// As in the Id setter, the local reference created here must be released in
					// the finally block.
					IntPtr __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					try
					{
						_members.InstanceFields.SetValue("uid.Ljava/lang/Object;", this, new global::Java.Interop.JniObjectReference(__dest));
					}
					finally
					{
						global::Android.Runtime.JNIEnv.DeleteLocalRef(__dest);
					}
                }
            }
            
			/// <summary>
            /// Gets the window index.
            /// </summary>
            /// <value>The index of the window.</value>
			[Register("windowIndex")]
			public int WindowIndex
            {
                get
                {
                    return _members.InstanceFields.GetInt32Value("windowIndex.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("windowIndex.I", this, value);
                }
            }

            /// <summary>
            /// PositionInWindowMs.
            /// </summary>
            public unsafe long PositionInWindowMs
            {
                [Register("getPositionInWindowMs", "()J", "GetGetPositionInWindowMsHandler")]
                get
                {
                    const string __id = "getPositionInWindowMs.()J";
                    return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                }
            }

            /// <summary>
            /// PositionInWindowUs.
            /// </summary>
            public unsafe long PositionInWindowUs
            {
                [Register("getPositionInWindowUs", "()J", "GetGetPositionInWindowUsHandler")]
                get
                {
                    const string __id = "getPositionInWindowUs.()J";
                    return _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                }
            }

            /// <summary>
            /// Period.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Period() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Handle is already non-zero when Java created the object first and this peer is
                // being attached to it; creating a second Java instance would then be wrong, so
                // construction stops.
                if(Handle != IntPtr.Zero)
                    return;

                // StartCreateInstance begins creating the Java object for the ()V constructor and
                // is given the actual runtime type of this peer.
                Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType(), null);
                // SetHandle binds the new Java object to this peer and takes ownership of the
                // local reference.
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance completes construction for the ()V constructor on the
                // handle that is now bound.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Set.
            /// </summary>
            /// <returns>The period.</returns>
            /// <param name="id">Identifier.</param>
            /// <param name="uid">Uid.</param>
            /// <param name="windowIndex">Window index.</param>
            /// <param name="durationUs">Duration us.</param>
            /// <param name="positionInWindowUs">Position in window us.</param>
            /// <param name="isAd">If set to <c>true</c> is ad.</param>
			[Register("set", "(Ljava/lang/Object;Ljava/lang/Object;IJJZ)Lcom/google/android/exoplayer2/Timeline$Period;", "")]
            public unsafe Timeline.Period Set(Java.Lang.Object id, Java.Lang.Object uid, int windowIndex, long durationUs, long positionInWindowUs, bool isAd)
            {
                // The signature lists two Objects, an int, two longs and a boolean, and the call
                // returns a Period.
                const string __id = "set.(Ljava/lang/Object;Ljava/lang/Object;IJJZ)Lcom/google/android/exoplayer2/Timeline$Period;";
                    // Six argument slots are allocated on the stack. Their order must match the
                    // JNI signature exactly, because no type check catches swapped entries.
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [6];
                    // A null id becomes IntPtr.Zero, which is Java null; otherwise the existing
                    // handle is passed as it stands.
                    __args [0] = new Java.Interop.JniArgumentValue((id == null) ? IntPtr.Zero : ((Java.Lang.Object) id).Handle);
                    __args [1] = new Java.Interop.JniArgumentValue((uid == null) ? IntPtr.Zero : ((Java.Lang.Object) uid).Handle);
                    __args [2] = new Java.Interop.JniArgumentValue(windowIndex);
                    // For example, Set(id, uid, 0, 5000000, 0, false) puts 0 in slot 2 as an int
                    // and 5000000 in slot 3 as a long.
                    __args [3] = new Java.Interop.JniArgumentValue(durationUs);
                    __args [4] = new Java.Interop.JniArgumentValue(positionInWindowUs);
                    __args [5] = new Java.Interop.JniArgumentValue(isAd);
                // The Java set method runs on this object and returns a local reference to a
                // Period.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper that
				// GetObject hands back.
				return Java.Lang.Object.GetObject<Timeline.Period>(__rm.Handle, JniHandleOwnership.TransferLocalRef);

            }

            /// <summary>
            /// The new modifier hides the base class member of the same name; this one exposes the
            /// JNI class handle held by _members.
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
                    // Giving the base class this table makes its lookups resolve against
                    // Timeline$Period.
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

            /// <summary>
            /// Period.
            /// </summary>
            /// <param name="javaReference">Java reference.</param>
            /// <param name="transfer">Transfer.</param>
            internal Period(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// One static table per class, keyed by the Java class name; every field and method
            /// access above depends on it.
            /// </summary>
            internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/Timeline$Period", typeof(Period));
        }
    }
}
