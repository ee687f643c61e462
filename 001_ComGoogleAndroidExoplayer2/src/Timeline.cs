/*
 * Binds the abstract Java class Timeline to a managed abstract class, and works in both
 * directions. Managed callers reach Java through methods that pack arguments and invoke the Java
 * method through _members. When Java calls the abstract methods, the runtime uses the connector
 * names given in the Register attributes to reach static handler methods. Each handler creates its
 * delegate on first use and keeps it in a static field. That delegate wraps the raw JNI pointers
 * in managed objects, calls the managed override and turns any returned object back into a local
 * reference. The nested Period and Window wrappers are the objects that GetPeriod and GetWindow
 * fill in.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
    /// <summary>
    /// Timeline.
    /// </summary>
    [Register("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw = true)]
    public abstract partial class Timeline : Java.Lang.Object
    {
        /// <summary>
        /// PeriodCount.
        /// </summary>
        public abstract int PeriodCount { [Register("getPeriodCount", "()I", "GetGetPeriodCountHandler")] get; }

        /// <summary>
        /// WindowCount.
        /// </summary>
        public abstract int WindowCount { [Register("getWindowCount", "()I", "GetGetWindowCountHandler")] get; }
        /// <summary>
        /// GetIndexOfPeriod.
        /// </summary>
        /// <returns>The index of period.</returns>
        /// <param name="uid">Uid.</param>
        [Register("getIndexOfPeriod", "(Ljava/lang/Object;)I", "GetGetIndexOfPeriod_Ljava_lang_Object_Handler")]
        public abstract int GetIndexOfPeriod(Java.Lang.Object uid);

        /// <summary>
        /// GetPeriod.
        /// </summary>
        /// <returns>The period.</returns>
        /// <param name="periodIndex">Period index.</param>
        /// <param name="period">Period.</param>
        /// <param name="setIds">If set to <c>true</c> set identifiers.</param>
        [Register("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;", "GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler")]
        public abstract Timeline.Period GetPeriod(int periodIndex, Timeline.Period period, bool setIds);

        /// <summary>
        /// GetWindow.
        /// </summary>
        /// <returns>The window.</returns>
        /// <param name="windowIndex">Window index.</param>
        /// <param name="window">Window.</param>
        /// <param name="setIds">If set to <c>true</c> set identifiers.</param>
        /// <param name="defaultPositionProjectionUs">Default position projection us.</param>
        [Register("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;", "GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJHandler")]
        public abstract Timeline.Window GetWindow(int windowIndex, Timeline.Window window, bool setIds, long defaultPositionProjectionUs);

        /// <summary>
        /// Empty.
        /// </summary>
        [Register("EMPTY")]
        public static Timeline Empty
        {
            get
            {
                // The static field EMPTY is read on each access; its local reference is passed to
                // the returned wrapper through TransferLocalRef.
                return Java.Lang.Object.GetObject<Timeline>(_members.StaticFields.GetObjectValue("EMPTY.Lcom/google/android/exoplayer2/Timeline;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static new IntPtr class_ref
        {
            get
            {
                // The new modifier hides the base member of the same name and gives the JNI class
                // handle for Timeline.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary> 
        /// JniPeerMembers.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                // The base class uses this table, so its lookups resolve against the Timeline Java
                // class.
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
                // ThresholdClass and ThresholdType report this binding's Java class and managed
                // type to the base class.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// ThresholdType.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Timeline.
        /// </summary>
        /// <param name="javaReference">Java reference.</param>
        /// <param name="transfer">Transfer.</param>
        protected Timeline(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// The static member table for Timeline, keyed by its Java class name, which every call and
        /// field access in this class uses.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/Timeline", typeof(Timeline));

        /// <summary>
        /// Timeline.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Timeline() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means Java created the object first and this peer is being
            // attached to it, so no new Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // GetType passes the concrete managed subclass, since Timeline is abstract and is only
            // ever built through a subclass.
            Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Binding the handle makes this peer own the new local reference before construction
            // is finished.
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            // FinishCreateInstance completes the ()V construction on the handle that is now bound.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// IsEmpty.
        /// </summary>
        public unsafe bool IsEmpty
        {
            // isEmpty has no handler named in its Register attribute, so Java cannot route this
            // call to a managed override.
            [Register("isEmpty", "()Z", "GetIsEmptyHandler")]
            get
            {
                const string __id = "isEmpty.()Z";
                // The nonvirtual call always runs Timeline's own Java isEmpty, even when the
                // runtime object is a subclass.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Holds the delegate for Java calls to getPeriodCount; it stays null until the handler is
        /// first requested.
        /// </summary>
        static Delegate cb_getPeriodCount;

#pragma warning disable 0169
        /// <summary>
        /// This handler is referred to only by name from the Register connector on PeriodCount,
        /// which is why the unused-member warning is turned off.
        /// </summary>
        static Delegate GetGetPeriodCountHandler()
        {
            // The delegate is made on first request and kept, so later requests return the same
            // instance.
            if (cb_getPeriodCount == null)
                cb_getPeriodCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPeriodCount);
            return cb_getPeriodCount;
        }

        /// <summary>
        /// The entry point Java reaches when it calls getPeriodCount on an object backed by a
        /// managed subclass.
        /// </summary>
        static int n_GetPeriodCount(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this-reference belongs to the JNI caller, so it
            // must not be freed here; the override's int result is returned to Java directly.
            return Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PeriodCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for Java calls to getWindowCount, created the first time the handler
        /// is requested.
        /// </summary>
        static Delegate cb_getWindowCount;

#pragma warning disable 0169
        static Delegate GetGetWindowCountHandler()
        {
            if (cb_getWindowCount == null)
                cb_getWindowCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetWindowCount);
            return cb_getWindowCount;
        }

        static int n_GetWindowCount(IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed peer for the Java object and returns its WindowCount override
            // to Java.
            return Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WindowCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for Java calls to getIndexOfPeriod.
        /// </summary>
        static Delegate cb_getIndexOfPeriod_Ljava_lang_Object_;

#pragma warning disable 0169
        static Delegate GetGetIndexOfPeriod_Ljava_lang_Object_Handler()
        {
            if (cb_getIndexOfPeriod_Ljava_lang_Object_ == null)
                cb_getIndexOfPeriod_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetIndexOfPeriod_Ljava_lang_Object_);
            return cb_getIndexOfPeriod_Ljava_lang_Object_;
        }

        static int n_GetIndexOfPeriod_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_uid)
        {
            // Both pointers are borrowed from the JNI call, so they are wrapped with DoNotTransfer
            // and are not freed by this method.
            Timeline __this = Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null uid pointer from Java passes through to the override as the result of
            // GetObject for a zero handle.
            var uid = Java.Lang.Object.GetObject<Java.Lang.Object>(native_uid, JniHandleOwnership.DoNotTransfer);
            // The int index from the managed override is returned to Java unchanged.
            return __this.GetIndexOfPeriod(uid);
        }
#pragma warning restore 0169

        /// <summary>
        /// GetPeriod.
        /// </summary>
        /// <returns>The period.</returns>
        /// <param name="periodIndex">Period index.</param>
        /// <param name="period">Period.</param>
        [Register("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;)Lcom/google/android/exoplayer2/Timeline$Period;", "")]
        public unsafe Timeline.Period GetPeriod(int periodIndex, Timeline.Period period)
        {
            // This two-argument getPeriod has an empty connector in its Register attribute, so it
            // is only called from C# into Java and has no handler.
            const string __id = "getPeriod.(ILcom/google/android/exoplayer2/Timeline$Period;)Lcom/google/android/exoplayer2/Timeline$Period;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
            __args [0] = new Java.Interop.JniArgumentValue(periodIndex);
            // A null period is sent as IntPtr.Zero, which Java sees as null.
            __args [1] = new Java.Interop.JniArgumentValue((period == null) ? IntPtr.Zero : ((Java.Lang.Object) period).Handle);
            // The nonvirtual invoke runs Timeline's Java getPeriod(int, Period), which is not
            // redirected to a subclass version of that same method.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
            // The returned local reference is passed to the Period wrapper through
            // TransferLocalRef.
            return Java.Lang.Object.GetObject<Timeline.Period>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the delegate for Java calls to the abstract three-argument getPeriod.
        /// </summary>
        static Delegate cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;

#pragma warning disable 0169
        static Delegate GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler()
        {
            if (cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z == null)
                cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool,IntPtr >)n_GetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z);
            return cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
        }

        static IntPtr n_GetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z(IntPtr jnienv, IntPtr native__this, int periodIndex, IntPtr native_period, bool setIds)
        {
            Timeline __this = Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var period = Java.Lang.Object.GetObject<Timeline.Period>(native_period, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives the managed result back to Java as a new local reference, or
            // IntPtr.Zero if the override returns null.
            return JNIEnv.ToLocalJniHandle(__this.GetPeriod(periodIndex, period, setIds));
        }
#pragma warning restore 0169

        /// <summary>
        /// GetWindow.
        /// </summary>
        /// <returns>The window.</returns>
        /// <param name="windowIndex">Window index.</param>
        /// <param name="window">Window.</param>
        [Register("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;)Lcom/google/android/exoplayer2/Timeline$Window;", "")]
        public unsafe Timeline.Window GetWindow(int windowIndex, Timeline.Window window)
        {
            // The two-argument getWindow has no connector, so it only goes from C# into Java.
            const string __id = "getWindow.(ILcom/google/android/exoplayer2/Timeline$Window;)Lcom/google/android/exoplayer2/Timeline$Window;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
            __args [0] = new Java.Interop.JniArgumentValue(windowIndex);
            // A null window is sent as Java null through IntPtr.Zero.
            __args [1] = new Java.Interop.JniArgumentValue((window == null) ? IntPtr.Zero : ((Java.Lang.Object) window).Handle);
            // The nonvirtual call runs Timeline's Java getWindow(int, Window), which is not
            // redirected to a subclass version of that same method.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
            // The returned local reference is passed to the Window wrapper through
            // TransferLocalRef.
            return Java.Lang.Object.GetObject<Timeline.Window>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the delegate named by the connector on the virtual three-argument GetWindow.
        /// </summary>
        static Delegate cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z;

#pragma warning disable 0169
        static Delegate GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZHandler()
        {
            if (cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z == null)
                cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool, IntPtr>)n_GetWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z);
            return cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z;
        }

        static IntPtr n_GetWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z(IntPtr jnienv, IntPtr native__this, int windowIndex, IntPtr native_window, bool setIds)
        {
            Timeline __this = Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var window = Java.Lang.Object.GetObject<Timeline.Window>(native_window, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a new local reference, or IntPtr.Zero for a
            // null result.
            return JNIEnv.ToLocalJniHandle(__this.GetWindow(windowIndex, window, setIds));
        }
#pragma warning restore 0169

        /// <summary>
        /// GetWindow.
        /// </summary>
        /// <returns>The window.</returns>
        /// <param name="windowIndex">Window index.</param>
        /// <param name="window">Window.</param>
        /// <param name="setIds">If set to <c>true</c> set identifiers.</param>
        [Register("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;Z)Lcom/google/android/exoplayer2/Timeline$Window;", "GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZHandler")]
        public virtual unsafe Timeline.Window GetWindow(int windowIndex, Timeline.Window window, bool setIds)
        {
            // Unlike the two-argument overloads, this method is virtual and has a connector, so
            // Java calls to it can reach a managed override.
            const string __id = "getWindow.(ILcom/google/android/exoplayer2/Timeline$Window;Z)Lcom/google/android/exoplayer2/Timeline$Window;";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
            __args [0] = new Java.Interop.JniArgumentValue(windowIndex);
            __args [1] = new Java.Interop.JniArgumentValue((window == null) ? IntPtr.Zero : ((Java.Lang.Object) window).Handle);
            // The setIds flag goes in the third slot, matching the Z at the end of the Java
            // parameter list.
            __args [2] = new Java.Interop.JniArgumentValue(setIds);
            // The virtual invoke dispatches to the Java implementation chosen for this object
            // rather than always calling Timeline's own.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // The result's local reference is passed to the returned Window wrapper.
            return Java.Lang.Object.GetObject<Timeline.Window>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the delegate for Java calls to the abstract four-argument getWindow, which ends
        /// with a long.
        /// </summary>
        static Delegate cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ;

#pragma warning disable 0169
        static Delegate GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJHandler()
        {
            if (cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ == null)
                cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool, long, IntPtr>)n_GetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ);
            return cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ;
        }

        static IntPtr n_GetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ(IntPtr jnienv, IntPtr native__this, int windowIndex, IntPtr native_window, bool setIds, long defaultPositionProjectionUs)
        {
            Timeline __this = Java.Lang.Object.GetObject<Timeline>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var window = Java.Lang.Object.GetObject<Timeline.Window>(native_window, JniHandleOwnership.DoNotTransfer);
            // All four values are passed to the managed override, and the Window it returns
            // becomes a new local reference for Java.
            return JNIEnv.ToLocalJniHandle(__this.GetWindow(windowIndex, window, setIds, defaultPositionProjectionUs));
        }
#pragma warning restore 0169
    }
}
