/*
 * Binds the Java priority task manager class as a managed peer type, with only its member table
 * and the constructor that wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Util {

	[Register ("com/google/android/exoplayer2/util/PriorityTaskManager", DoNotGenerateAcw=true)]
	public partial class PriorityTaskManager : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/util/PriorityTaskManager", typeof (PriorityTaskManager));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected PriorityTaskManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

}
