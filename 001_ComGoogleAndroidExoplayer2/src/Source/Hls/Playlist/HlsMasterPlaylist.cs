/*
 * Exposes the Java HlsMasterPlaylist and its nested HlsUrl to C#. Each property reads or writes a
 * Java instance field through JNI, keyed by the field name and its type signature. Java lists
 * cross the boundary as JavaList handles. The public constructors turn each argument into a local
 * reference, create the Java object, and release those references in a finally block. Static
 * factory methods call the matching Java static methods and wrap the returned object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source.Hls.Playlist
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist", DoNotGenerateAcw=true)]
	public sealed class HlsMasterPlaylist : global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylist
	{

		/// <summary>
		/// Resolved through _members, so it is the Java class named in that field's constructor.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the transfer value decides who
		/// owns the handle.
		/// </summary>
		internal HlsMasterPlaylist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/field[@name='audios']"
		[Register ("audios")]
		public global::System.Collections.IList Audios {
			get {
				// The key joins the field name and JNI type signature with a dot; both must match
				// the Java field exactly or the lookup fails.
				const string __id = "audios.Ljava/util/List;";
			
			IntPtr __v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
			// TransferLocalRef hands the local reference returned by the field read to the new
			// list wrapper, so it is not deleted here.
			return global::Android.Runtime.JavaList.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				const string __id = "audios.Ljava/util/List;";
			
			// The managed list becomes a new local Java reference that is deleted in finally
			// whether SetValue succeeds or throws; the field keeps its own reference to the list.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/field[@name='muxedAudioFormat']"
		[Register ("muxedAudioFormat")]
		public global::Com.Google.Android.Exoplayer2.Format MuxedAudioFormat {
			get {
				const string __id = "muxedAudioFormat.Lcom/google/android/exoplayer2/Format;";
			
			IntPtr __v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
			// The Format wrapper takes ownership of the local reference from the field read.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__v, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				const string __id = "muxedAudioFormat.Lcom/google/android/exoplayer2/Format;";
			
			// Only the local handle made here is deleted afterward; the managed Format object is
			// left untouched.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/field[@name='muxedCaptionFormats']"
		[Register ("muxedCaptionFormats")]
		public global::System.Collections.IList MuxedCaptionFormats {
			get {
				// The signature names the raw java/util/List type and the property is a
				// non-generic IList, so nothing here checks the element type of the list read or
				// assigned.
				const string __id = "muxedCaptionFormats.Ljava/util/List;";
			
			IntPtr __v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
			return global::Android.Runtime.JavaList.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				const string __id = "muxedCaptionFormats.Ljava/util/List;";
			
			// Any IList is accepted and converted, so elements that are not caption formats reach
			// the Java field unchecked.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/field[@name='subtitles']"
		[Register ("subtitles")]
		public global::System.Collections.IList Subtitles {
			get {
				const string __id = "subtitles.Ljava/util/List;";
			
			IntPtr __v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
			// Each get returns a new wrapper around the Java list's current value.
			return global::Android.Runtime.JavaList.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				const string __id = "subtitles.Ljava/util/List;";
			
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/field[@name='variants']"
		[Register ("variants")]
		public global::System.Collections.IList Variants {
			get {
				const string __id = "variants.Ljava/util/List;";
			
			IntPtr __v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
			return global::Android.Runtime.JavaList.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				const string __id = "variants.Ljava/util/List;";
			
			// Assigning replaces the Java field's list reference; the previous Java list is not
			// modified.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/constructor[@name='HlsMasterPlaylist' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.google.android.exoplayer2.source.hls.playlist.HlsMasterPlaylist.HlsUrl&gt;'] and parameter[3][@type='java.util.List&lt;com.google.android.exoplayer2.source.hls.playlist.HlsMasterPlaylist.HlsUrl&gt;'] and parameter[4][@type='java.util.List&lt;com.google.android.exoplayer2.source.hls.playlist.HlsMasterPlaylist.HlsUrl&gt;'] and parameter[5][@type='com.google.android.exoplayer2.Format'] and parameter[6][@type='java.util.List&lt;com.google.android.exoplayer2.Format&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/google/android/exoplayer2/Format;Ljava/util/List;)V", "")]
		public unsafe HlsMasterPlaylist (string baseUri, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl> variants, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl> audios, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl> subtitles, global::Com.Google.Android.Exoplayer2.Format muxedAudioFormat, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Format> muxedCaptionFormats) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, no second Java object is created and the existing one
			// is kept.
			if (Handle != IntPtr.Zero)
				return;

			// Each of these conversions yields a fresh local reference, and the finally block
			// deletes each one.
			IntPtr native_baseUri = JNIEnv.NewString (baseUri);
			IntPtr native_variants = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl>.ToLocalJniHandle (variants);
			IntPtr native_audios = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl>.ToLocalJniHandle (audios);
			IntPtr native_subtitles = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl>.ToLocalJniHandle (subtitles);
			IntPtr native_muxedCaptionFormats = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Format>.ToLocalJniHandle (muxedCaptionFormats);
			try {
				// The six slots follow the order of the Java signature string; reordering them
				// would pass values to the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_baseUri);
				__args [1] = new JniArgumentValue (native_variants);
				__args [2] = new JniArgumentValue (native_audios);
				__args [3] = new JniArgumentValue (native_subtitles);
				// A null muxedAudioFormat becomes a Java null. Otherwise the existing handle is
				// passed without a new local reference, which is why it is missing from the
				// finally block.
				__args [4] = new JniArgumentValue ((muxedAudioFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) muxedAudioFormat).Handle);
				__args [5] = new JniArgumentValue (native_muxedCaptionFormats);
				// StartCreateInstance and FinishCreateInstance together create the Java object and
				// run its constructor. SetHandle binds the new object to this wrapper between
				// them, taking ownership of its local reference, so the wrapper is live before the
				// constructor finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/google/android/exoplayer2/Format;Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/google/android/exoplayer2/Format;Ljava/util/List;)V", this, __args);
			} finally {
				// Deleting here also covers a Java constructor that throws; the Java object holds
				// its own references to the lists and string.
				JNIEnv.DeleteLocalRef (native_baseUri);
				JNIEnv.DeleteLocalRef (native_variants);
				JNIEnv.DeleteLocalRef (native_audios);
				JNIEnv.DeleteLocalRef (native_subtitles);
				JNIEnv.DeleteLocalRef (native_muxedCaptionFormats);
			}
		}

		/// <summary>
		/// Every field access, constructor call and static call in this class resolves the Java
		/// class and members through this instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist", typeof (HlsMasterPlaylist));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/method[@name='createSingleVariantMasterPlaylist' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createSingleVariantMasterPlaylist", "(Ljava/lang/String;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist CreateSingleVariantMasterPlaylist (string variantUrl)
		{
			// The string becomes a local reference only for the duration of the static call.
			IntPtr native_variantUrl = JNIEnv.NewString (variantUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_variantUrl);
				// The key is the Java method name, a dot, then its full signature, matched against
				// the Java class's static methods.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createSingleVariantMasterPlaylist.(Ljava/lang/String;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist;", __args);
				// The result wrapper takes ownership of the returned local reference, while the
				// argument reference is still deleted in finally.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_variantUrl);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist.HlsUrl']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl", DoNotGenerateAcw=true)]
		public sealed class HlsUrl : global::Java.Lang.Object
		{

			/// <summary>
			/// Resolves to the nested Java class, written with a dollar sign in JNI form.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when an existing Java object is wrapped rather than newly constructed.
			/// </summary>
			internal HlsUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist.HlsUrl']/field[@name='format']"
			[Register ("format")]
			public global::Com.Google.Android.Exoplayer2.Format Format {
				get {
					const string __id = "format.Lcom/google/android/exoplayer2/Format;";
				
				IntPtr __v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
				// Format values read here are wrapped the same way as muxedAudioFormat in the
				// outer class.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__v, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					const string __id = "format.Lcom/google/android/exoplayer2/Format;";
				
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);				try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist.HlsUrl']/field[@name='url']"
			[Register ("url")]
			public string Url {
				get {
					const string __id = "url.Ljava/lang/String;";
				
				IntPtr __v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
				// GetString copies the Java string into a managed string and, under
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					const string __id = "url.Ljava/lang/String;";
				
				// The new Java string reference is released once the field holds its own reference
				// to the string.
				IntPtr native_value = JNIEnv.NewString (value);				try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist.HlsUrl']/constructor[@name='HlsMasterPlaylist.HlsUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.android.exoplayer2.Format']]"
			[Register (".ctor", "(Ljava/lang/String;Lcom/google/android/exoplayer2/Format;)V", "")]
			public unsafe HlsUrl (string url, global::Com.Google.Android.Exoplayer2.Format format) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an existing handle means no new Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_url = JNIEnv.NewString (url);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_url);
					// A null format is passed as a Java null; a non-null one reuses the wrapper's
					// handle, so there is nothing extra to delete.
					__args [1] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
					// The two-argument signature must be identical in both create calls, or a
					// different Java constructor would be resolved.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/google/android/exoplayer2/Format;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/google/android/exoplayer2/Format;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

			/// <summary>
			/// Separate from the outer class's _members because field and method lookups are scoped
			/// to the nested Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl", typeof (HlsUrl));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist.HlsUrl']/method[@name='createMediaPlaylistHlsUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("createMediaPlaylistHlsUrl", "(Ljava/lang/String;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;", "")]
			public static unsafe global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl CreateMediaPlaylistHlsUrl (string url)
			{
				// Same pattern as CreateSingleVariantMasterPlaylist: a local string reference is
				// created for the call and released in finally.
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_url);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("createMediaPlaylistHlsUrl.(Ljava/lang/String;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;", __args);
					// The returned HlsUrl wrapper owns the local reference from the static call.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

		}

	}
}
