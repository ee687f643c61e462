using System;

namespace LearnEnglish.Client
{
	public static class VideoDownloadDataExtensions
	{
		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithDownloadUrl(this global::LearnEnglish.Client.VideoDownloadData entity, string value)
		{
			return new global::LearnEnglish.Client.VideoDownloadData.Builder(entity).WithDownloadUrl(value);
		}

		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithDownloadUrl(this global::LearnEnglish.Client.VideoDownloadData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoDownloadData.Builder(entity).WithDownloadUrl(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithDownloadUrl(this global::Uno.Option<global::LearnEnglish.Client.VideoDownloadData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.VideoDownloadData.Builder.FromOption(optionEntity).WithDownloadUrl(value);
		}

		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithDownloadUrl(this global::Uno.Option<global::LearnEnglish.Client.VideoDownloadData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.VideoDownloadData.Builder.FromOption(optionEntity).WithDownloadUrl(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithSize(this global::LearnEnglish.Client.VideoDownloadData entity, long value)
		{
			return new global::LearnEnglish.Client.VideoDownloadData.Builder(entity).WithSize(value);
		}

		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithSize(this global::LearnEnglish.Client.VideoDownloadData entity, global::System.Func<long, long> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoDownloadData.Builder(entity).WithSize(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithSize(this global::Uno.Option<global::LearnEnglish.Client.VideoDownloadData> optionEntity, long value)
		{
			return global::LearnEnglish.Client.VideoDownloadData.Builder.FromOption(optionEntity).WithSize(value);
		}

		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithSize(this global::Uno.Option<global::LearnEnglish.Client.VideoDownloadData> optionEntity, global::System.Func<long, long> valueSelector)
		{
			return global::LearnEnglish.Client.VideoDownloadData.Builder.FromOption(optionEntity).WithSize(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithMimeType(this global::LearnEnglish.Client.VideoDownloadData entity, string value)
		{
			return new global::LearnEnglish.Client.VideoDownloadData.Builder(entity).WithMimeType(value);
		}

		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithMimeType(this global::LearnEnglish.Client.VideoDownloadData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoDownloadData.Builder(entity).WithMimeType(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithMimeType(this global::Uno.Option<global::LearnEnglish.Client.VideoDownloadData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.VideoDownloadData.Builder.FromOption(optionEntity).WithMimeType(value);
		}

		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithMimeType(this global::Uno.Option<global::LearnEnglish.Client.VideoDownloadData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.VideoDownloadData.Builder.FromOption(optionEntity).WithMimeType(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithOffsets(this global::LearnEnglish.Client.VideoDownloadData entity, global::LearnEnglish.Client.VideoOffsetsData value)
		{
			return new global::LearnEnglish.Client.VideoDownloadData.Builder(entity).WithOffsets(value);
		}

		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithOffsets(this global::LearnEnglish.Client.VideoDownloadData entity, global::System.Func<global::LearnEnglish.Client.VideoOffsetsData, global::LearnEnglish.Client.VideoOffsetsData> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoDownloadData.Builder(entity).WithOffsets(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithOffsets(this global::Uno.Option<global::LearnEnglish.Client.VideoDownloadData> optionEntity, global::LearnEnglish.Client.VideoOffsetsData value)
		{
			return global::LearnEnglish.Client.VideoDownloadData.Builder.FromOption(optionEntity).WithOffsets(value);
		}

		public static global::LearnEnglish.Client.VideoDownloadData.Builder WithOffsets(this global::Uno.Option<global::LearnEnglish.Client.VideoDownloadData> optionEntity, global::System.Func<global::LearnEnglish.Client.VideoOffsetsData, global::LearnEnglish.Client.VideoOffsetsData> valueSelector)
		{
			return global::LearnEnglish.Client.VideoDownloadData.Builder.FromOption(optionEntity).WithOffsets(valueSelector);
		}
		
	}
}
