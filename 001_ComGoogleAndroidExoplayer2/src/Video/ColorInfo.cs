/*
 * Binds a Java ColorInfo value object through JNI field access. Its three int fields and its
 * hdrStaticInfo byte array are read and written directly on the Java object, so the managed side
 * keeps no copy of that state. The public constructor creates the Java instance from managed
 * arguments. DescribeContents and WriteToParcel forward to Java to write the object into an
 * Android Parcel, and Creator exposes the Java CREATOR used to rebuild it.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Video {
	[Register ("com/google/android/exoplayer2/video/ColorInfo", DoNotGenerateAcw = true)]
	public sealed class ColorInfo : Java.Lang.Object, IParcelable {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/video/ColorInfo", typeof (ColorInfo));

		[Register ("CREATOR")]
		public static IParcelableCreator Creator {
			get {
				// Read from the Java static field on every access; nothing is cached.
				var __v = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return Java.Lang.Object.GetObject<IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("colorRange")]
		public int ColorRange {
			// Every get or set crosses JNI, so reading the value in a loop repeats the field
			// access each time.
			get { return _members.InstanceFields.GetInt32Value ("colorRange.I", this); }
			set { _members.InstanceFields.SetValue ("colorRange.I", this, value); }
		}

		[Register ("colorSpace")]
		public int ColorSpace {
			get { return _members.InstanceFields.GetInt32Value ("colorSpace.I", this); }
			set { _members.InstanceFields.SetValue ("colorSpace.I", this, value); }
		}

		[Register ("colorTransfer")]
		public int ColorTransfer {
			get { return _members.InstanceFields.GetInt32Value ("colorTransfer.I", this); }
			set { _members.InstanceFields.SetValue ("colorTransfer.I", this, value); }
		}

		[Register ("hdrStaticInfo")]
		public IList<byte> HdrStaticInfo {
			get {
				var __v = _members.InstanceFields.GetObjectValue ("hdrStaticInfo.[B", this);
				// The returned list wraps the Java array that the field references, and
				// TransferLocalRef gives that wrapper the local reference.
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list becomes a local Java array reference. The Invalid reference type marks
				// the JniObjectReference below as not owning it, so the finally block deletes the
				// local reference after the field has been set.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("hdrStaticInfo.[B", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one.
		/// </summary>
		internal ColorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "(III[B)V", "")]
		public unsafe ColorInfo (
			[IntDef (Type = "Com.Google.Android.Exoplayer2.Format", Fields = new string [] { "NoValue" })]
			[IntDef (Type = "Com.Google.Android.Exoplayer2.C", Fields = new string [] { "COLOR_SPACE_BT709", "COLOR_SPACE_BT601", "COLOR_SPACE_BT2020" })]
			int colorSpace,
			[IntDef (Type = "Com.Google.Android.Exoplayer2.C", Fields = new string [] { "COLOR_RANGE_LIMITED", "COLOR_RANGE_FULL" })]
			[IntDef (Type = "Com.Google.Android.Exoplayer2.Format", Fields = new string [] { "NoValue" })]
			int colorRange,
			[IntDef (Type = "Com.Google.Android.Exoplayer2.Format", Fields = new string [] { "NoValue" })]
			[IntDef (Type = "Com.Google.Android.Exoplayer2.C", Fields = new string [] { "COLOR_TRANSFER_SDR", "COLOR_TRANSFER_HLG", "COLOR_TRANSFER_ST2084" })]
			int colorTransfer,
			byte[] hdrStaticInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle that is already attached means the Java object exists, so returning here
			// stops a second instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed bytes are marshalled into a Java array for the constructor call.
			IntPtr native_hdrStaticInfo = JNIEnv.NewArray (hdrStaticInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (colorSpace);
				__args [1] = new JniArgumentValue (colorRange);
				__args [2] = new JniArgumentValue (colorTransfer);
				__args [3] = new JniArgumentValue (native_hdrStaticInfo);
				// Order matters here. StartCreateInstance produces the Java object, then SetHandle
				// binds this wrapper to it, and only after that can FinishCreateInstance invoke
				// the constructor on this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
			} finally {
				// The Java array's contents are copied back into the caller's array and then its
				// local reference is released; with a null array neither step runs.
				if (hdrStaticInfo != null) {
					JNIEnv.CopyArray (native_hdrStaticInfo, hdrStaticInfo);
					JNIEnv.DeleteLocalRef (native_hdrStaticInfo);
				}
			}
		}

		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents () {
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags) {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : dest.Handle);
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
		}
	}
}
