/*
 * Binds the Java HLS data source factory interface, whose one method turns an int argument into a
 * data source.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source.Hls {

	[Register ("com/google/android/exoplayer2/source/hls/HlsDataSourceFactory", DoNotGenerateAcw=true)]
	public partial interface IHlsDataSourceFactory : IJavaObject {
		global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource (int p0);
	}

}
