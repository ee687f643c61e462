/*
 * Registers lookup callbacks for eight Java package paths so the runtime can map a Java class name
 * from one of those packages to a managed Type. RegisterPackages passes two parallel arrays to
 * TypeManager; later, for a Java name in a registered package, the matching lookup_* method is
 * called. On its first call, that method fills its package's mapping array. It then hands the
 * array and the Java name to Lookup, which resolves the matched entry to a Type or returns null.
 */
namespace Java.Interop {
	using System;
	internal class __TypeRegistrations {

		/// <summary>
		/// Must run before any class in these packages needs resolving, since no lookup method
		/// below is reachable until TypeManager holds the converters.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are matched by position, so the converter at index i serves the
			// package at index i. Adding or removing a package means editing both arrays at the
			// same index, or names would be resolved against the wrong package's table.
			TypeManager.RegisterPackages (
				new string[]{
					"com/google/android/exoplayer2",
					"com/google/android/exoplayer2/audio",
					"com/google/android/exoplayer2/drm",
					"com/google/android/exoplayer2/extractor",
					"com/google/android/exoplayer2/extractor/ts",
					"com/google/android/exoplayer2/source",
					"com/google/android/exoplayer2/upstream",
					"com/google/android/exoplayer2/video",
				},
				new Converter<string, Type>[]{
					lookup_com_google_android_exoplayer2_package,
					lookup_com_google_android_exoplayer2_audio_package,
					lookup_com_google_android_exoplayer2_drm_package,
					lookup_com_google_android_exoplayer2_extractor_package,
					lookup_com_google_android_exoplayer2_extractor_ts_package,
					lookup_com_google_android_exoplayer2_source_package,
					lookup_com_google_android_exoplayer2_upstream_package,
					lookup_com_google_android_exoplayer2_video_package,
				}
			);
		}

		/// <summary>
		/// Each field caches one package's table and stays null until its lookup method first runs.
		/// Each entry pairs a slash-separated Java name with a managed type name, joined by a
		/// colon.
		/// </summary>
		private static   string[]      package_com_google_android_exoplayer2_mappings;
		private static   string[]      package_com_google_android_exoplayer2_audio_mappings;
		private static   string[]      package_com_google_android_exoplayer2_drm_mappings;
		private static   string[]      package_com_google_android_exoplayer2_extractor_mappings;
		private static   string[]      package_com_google_android_exoplayer2_extractor_ts_mappings;
		private static   string[]      package_com_google_android_exoplayer2_source_mappings;
		private static   string[]      package_com_google_android_exoplayer2_upstream_mappings;
		private static   string[]      package_com_google_android_exoplayer2_video_mappings;

		/// <summary>
		/// Returns null when TypeManager finds no mapping for javaType. It also returns null when
		/// the string it gets back names no loadable type, because the single-argument Type.GetType
		/// returns null instead of throwing.
		/// </summary>
		private static  Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// The managed names in these tables carry no assembly name, so Type.GetType searches
			// only the calling assembly and the core library for them.
			return   t == null ? null : Type.GetType (t);
		}

		/// <summary>
		/// Example: the Java name com/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage matches
		/// the single entry here. The nested Java class, marked by '$', maps to the flattened
		/// managed name ExoPlayerExoPlayerMessage in the Com.Google.Android.Exoplayer2 namespace.
		/// </summary>
		private static  Type lookup_com_google_android_exoplayer2_package (string klass)
		{
			// The table is built on the first call only, and every later call reuses the same
			// array.
			if (package_com_google_android_exoplayer2_mappings == null) {
				package_com_google_android_exoplayer2_mappings = new string[]{
					"com/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage:Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage",
				};
			}
			return   Lookup (package_com_google_android_exoplayer2_mappings, klass);
		}

		/// <summary>
		/// Holds two entries, one for a nested exception class and one for a nested event
		/// dispatcher.
		/// </summary>
		private static  Type lookup_com_google_android_exoplayer2_audio_package (string klass)
		{
			if (package_com_google_android_exoplayer2_audio_mappings == null) {
				package_com_google_android_exoplayer2_audio_mappings = new string[]{
					"com/google/android/exoplayer2/audio/AudioProcessor$UnhandledFormatException:Com.Google.Android.Exoplayer2.Audio.AudioProcessorUnhandledFormatException",
					"com/google/android/exoplayer2/audio/AudioRendererEventListener$EventDispatcher:Com.Google.Android.Exoplayer2.Audio.AudioRendererEventListenerEventDispatcher",
				};
			}
			return   Lookup (package_com_google_android_exoplayer2_audio_mappings, klass);
		}

		private static  Type lookup_com_google_android_exoplayer2_drm_package (string klass)
		{
			if (package_com_google_android_exoplayer2_drm_mappings == null) {
				package_com_google_android_exoplayer2_drm_mappings = new string[]{
					"com/google/android/exoplayer2/drm/DrmSession$DrmSessionException:Com.Google.Android.Exoplayer2.Drm.DrmSessionDrmSessionException",
				};
			}
			return   Lookup (package_com_google_android_exoplayer2_drm_mappings, klass);
		}

		private static  Type lookup_com_google_android_exoplayer2_extractor_package (string klass)
		{
			if (package_com_google_android_exoplayer2_extractor_mappings == null) {
				package_com_google_android_exoplayer2_extractor_mappings = new string[]{
					"com/google/android/exoplayer2/extractor/SeekMap$Unseekable:Com.Google.Android.Exoplayer2.Extractor.SeekMapUnseekable",
				};
			}
			return   Lookup (package_com_google_android_exoplayer2_extractor_mappings, klass);
		}

		/// <summary>
		/// Lists three nested classes of TsPayloadReader. Their managed names sit in the
		/// Extractor.TS namespace, where TS is written in capitals.
		/// </summary>
		private static  Type lookup_com_google_android_exoplayer2_extractor_ts_package (string klass)
		{
			if (package_com_google_android_exoplayer2_extractor_ts_mappings == null) {
				package_com_google_android_exoplayer2_extractor_ts_mappings = new string[]{
					"com/google/android/exoplayer2/extractor/ts/TsPayloadReader$DvbSubtitleInfo:Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderDvbSubtitleInfo",
					"com/google/android/exoplayer2/extractor/ts/TsPayloadReader$EsInfo:Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderEsInfo",
					"com/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator:Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator",
				};
			}
			return   Lookup (package_com_google_android_exoplayer2_extractor_ts_mappings, klass);
		}

		private static  Type lookup_com_google_android_exoplayer2_source_package (string klass)
		{
			if (package_com_google_android_exoplayer2_source_mappings == null) {
				package_com_google_android_exoplayer2_source_mappings = new string[]{
					"com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener$EventDispatcher:Com.Google.Android.Exoplayer2.Source.AdaptiveMediaSourceEventListenerEventDispatcher",
				};
			}
			return   Lookup (package_com_google_android_exoplayer2_source_mappings, klass);
		}

		/// <summary>
		/// Has six entries, the largest table in this class. Five are nested classes of
		/// HttpDataSource and one is LoaderErrorThrower$Dummy.
		/// </summary>
		private static  Type lookup_com_google_android_exoplayer2_upstream_package (string klass)
		{
			if (package_com_google_android_exoplayer2_upstream_mappings == null) {
				package_com_google_android_exoplayer2_upstream_mappings = new string[]{
					"com/google/android/exoplayer2/upstream/HttpDataSource$BaseFactory:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceBaseFactory",
					"com/google/android/exoplayer2/upstream/HttpDataSource$HttpDataSourceException:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceHttpDataSourceException",
					"com/google/android/exoplayer2/upstream/HttpDataSource$InvalidContentTypeException:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceInvalidContentTypeException",
					"com/google/android/exoplayer2/upstream/HttpDataSource$InvalidResponseCodeException:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceInvalidResponseCodeException",
					"com/google/android/exoplayer2/upstream/HttpDataSource$RequestProperties:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceRequestProperties",
					"com/google/android/exoplayer2/upstream/LoaderErrorThrower$Dummy:Com.Google.Android.Exoplayer2.Upstream.LoaderErrorThrowerDummy",
				};
			}
			return   Lookup (package_com_google_android_exoplayer2_upstream_mappings, klass);
		}

		/// <summary>
		/// A class name from this package that matches none of its entries makes Lookup return
		/// null.
		/// </summary>
		private static  Type lookup_com_google_android_exoplayer2_video_package (string klass)
		{
			if (package_com_google_android_exoplayer2_video_mappings == null) {
				package_com_google_android_exoplayer2_video_mappings = new string[]{
					"com/google/android/exoplayer2/video/VideoRendererEventListener$EventDispatcher:Com.Google.Android.Exoplayer2.Video.VideoRendererEventListenerEventDispatcher",
				};
			}
			return   Lookup (package_com_google_android_exoplayer2_video_mappings, klass);
		}

	}
}
