/*
 * Gives managed code a usable Timeline when Java hands over an instance whose concrete class has
 * no managed binding, so every abstract member is forwarded by JNI to the Java object's own
 * implementation. Each call names the Java method by a "name.signature" key. The shared _members
 * table resolves that key against the Java class, so a key must match the Java declaration exactly
 * or the lookup fails. Counts come back as plain ints. GetPeriod and GetWindow pass the caller's
 * holder object by handle and wrap whatever object Java returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Audio;

namespace Com.Google.Android.Exoplayer2 {
	[Register ("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw = true)]
	internal class TimelineInvoker : Timeline {
		/// <summary>
		/// One member table serves all instances, and it keys every method lookup on the Java class
		/// name given here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/Timeline", typeof (TimelineInvoker));

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		public TimelineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int PeriodCount {
			[Register ("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getPeriodCount.()I", this, null);
			}
		}

		public override unsafe int WindowCount {
			[Register ("getWindowCount", "()I", "GetGetWindowCountHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getWindowCount.()I", this, null);
			}
		}

		[Register ("getIndexOfPeriod", "(Ljava/lang/Object;)I", "GetGetIndexOfPeriod_Ljava_lang_Object_Handler")]
		public override unsafe int GetIndexOfPeriod (Java.Lang.Object uid) {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null uid goes to Java as a null reference through IntPtr.Zero.
			__args [0] = new JniArgumentValue (uid == null ? IntPtr.Zero : uid.Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getIndexOfPeriod.(Ljava/lang/Object;)I", this, __args);
		}

		[Register ("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;", "GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler")]
		public override unsafe Timeline.Period GetPeriod (int periodIndex, Timeline.Period period, bool setIds) {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (periodIndex);
			__args [1] = new JniArgumentValue (period == null ? IntPtr.Zero : period.Handle);
			__args [2] = new JniArgumentValue (setIds);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPeriod.(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;", this, __args);
			// The returned local reference is handed to the wrapper with TransferLocalRef, so
			// GetObject takes ownership of it instead of it being released here.
			return Java.Lang.Object.GetObject<Timeline.Period> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;", "GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJHandler")]
		public override unsafe Timeline.Window GetWindow (int windowIndex, Timeline.Window window, bool setIds, long defaultPositionProjectionUs) {
			// Arguments are filled in JNI signature order I, Window, Z, J, which is an int, an
			// object, a boolean and a long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (windowIndex);
			__args [1] = new JniArgumentValue (window == null ? IntPtr.Zero : window.Handle);
			__args [2] = new JniArgumentValue (setIds);
			__args [3] = new JniArgumentValue (defaultPositionProjectionUs);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getWindow.(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;", this, __args);
			return Java.Lang.Object.GetObject<Timeline.Window> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
