/*
 * Lets managed code call a Java object that implements HlsDataSourceFactory through the
 * IHlsDataSourceFactory interface. The constructor checks that the handle is an instance of that
 * Java interface. It then keeps a global reference to the object's runtime class, which
 * CreateDataSource uses to look up and cache the Java method ID, and which Dispose releases.
 * n_CreateDataSource_I works in the other direction: Java calls it and it forwards the call to a
 * managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source.Hls
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/HlsDataSourceFactory", DoNotGenerateAcw=true)]
	internal class IHlsDataSourceFactoryInvoker : global::Java.Lang.Object, IHlsDataSourceFactory
	{

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/exoplayer2/source/hls/HlsDataSourceFactory", typeof (IHlsDataSourceFactoryInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IHlsDataSourceFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHlsDataSourceFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes ownership of the handle, so a Java object of the
		/// wrong type is rejected with InvalidCastException and never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.hls.HlsDataSourceFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking for zero and then zeroing keeps the global reference from being deleted
			// twice if Dispose runs more than once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHlsDataSourceFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// This is the object's concrete class, not the interface, so method lookups resolve
			// against the real implementation; the local reference becomes a global one so it
			// stays valid after the current JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_createDataSource_I;
#pragma warning disable 0169
		static Delegate GetCreateDataSource_IHandler ()
		{
			// The delegate is built once and cached in a static field, so all later registrations
			// reuse it.
			if (cb_createDataSource_I == null)
				cb_createDataSource_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateDataSource_I);
			return cb_createDataSource_I;
		}

		static IntPtr n_CreateDataSource_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.Hls.IHlsDataSourceFactory __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Hls.IHlsDataSourceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned as a new local reference because it goes back to the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.CreateDataSource (p0));
		}
#pragma warning restore 0169

		IntPtr id_createDataSource_I;
		public unsafe global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource (int p0)
		{
			// The method ID is cached per instance; zero means it has not been looked up yet.
			if (id_createDataSource_I == IntPtr.Zero)
				id_createDataSource_I = JNIEnv.GetMethodID (class_ref, "createDataSource", "(I)Lcom/google/android/exoplayer2/upstream/DataSource;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef makes the returned wrapper own the local reference produced by the
			// call.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IDataSource> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createDataSource_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
