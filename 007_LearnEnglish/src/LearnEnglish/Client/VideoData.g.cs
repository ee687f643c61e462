using System;
using System.Collections.Immutable;

namespace LearnEnglish.Client
{
	public static class VideoDataExtensions
	{
		public static global::LearnEnglish.Client.VideoData.Builder WithSourceType(this global::LearnEnglish.Client.VideoData entity, string value)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithSourceType(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithSourceType(this global::LearnEnglish.Client.VideoData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithSourceType(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithSourceType(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithSourceType(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithSourceType(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithSourceType(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithStreamUrl(this global::LearnEnglish.Client.VideoData entity, string value)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithStreamUrl(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithStreamUrl(this global::LearnEnglish.Client.VideoData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithStreamUrl(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithStreamUrl(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithStreamUrl(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithStreamUrl(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithStreamUrl(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithStreamOffsets(this global::LearnEnglish.Client.VideoData entity, global::LearnEnglish.Client.VideoOffsetsData value)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithStreamOffsets(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithStreamOffsets(this global::LearnEnglish.Client.VideoData entity, global::System.Func<global::LearnEnglish.Client.VideoOffsetsData, global::LearnEnglish.Client.VideoOffsetsData> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithStreamOffsets(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithStreamOffsets(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, global::LearnEnglish.Client.VideoOffsetsData value)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithStreamOffsets(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithStreamOffsets(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, global::System.Func<global::LearnEnglish.Client.VideoOffsetsData, global::LearnEnglish.Client.VideoOffsetsData> valueSelector)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithStreamOffsets(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithDownloads(this global::LearnEnglish.Client.VideoData entity, global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>  value)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithDownloads(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithDownloads(this global::LearnEnglish.Client.VideoData entity, global::System.Func<global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>, global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithDownloads(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithDownloads(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>  value)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithDownloads(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithDownloads(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, global::System.Func<global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>, global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>> valueSelector)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithDownloads(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithSegments(this global::LearnEnglish.Client.VideoData entity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>  value)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithSegments(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithSegments(this global::LearnEnglish.Client.VideoData entity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithSegments(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithSegments(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>  value)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithSegments(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithSegments(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>> valueSelector)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithSegments(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithTranscript(this global::LearnEnglish.Client.VideoData entity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>  value)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithTranscript(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithTranscript(this global::LearnEnglish.Client.VideoData entity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoData.Builder(entity).WithTranscript(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoData.Builder WithTranscript(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>  value)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithTranscript(value);
		}

		public static global::LearnEnglish.Client.VideoData.Builder WithTranscript(this global::Uno.Option<global::LearnEnglish.Client.VideoData> optionEntity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>> valueSelector)
		{
			return global::LearnEnglish.Client.VideoData.Builder.FromOption(optionEntity).WithTranscript(valueSelector);
		}
		
	}
}
