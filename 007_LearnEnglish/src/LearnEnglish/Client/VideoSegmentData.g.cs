using System;

namespace LearnEnglish.Client
{
	public static class VideoSegmentDataExtensions
	{
		public static global::LearnEnglish.Client.VideoSegmentData.Builder WithStart(this global::LearnEnglish.Client.VideoSegmentData entity, int value)
		{
			return new global::LearnEnglish.Client.VideoSegmentData.Builder(entity).WithStart(value);
		}

		public static global::LearnEnglish.Client.VideoSegmentData.Builder WithStart(this global::LearnEnglish.Client.VideoSegmentData entity, global::System.Func<int, int> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoSegmentData.Builder(entity).WithStart(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoSegmentData.Builder WithStart(this global::Uno.Option<global::LearnEnglish.Client.VideoSegmentData> optionEntity, int value)
		{
			return global::LearnEnglish.Client.VideoSegmentData.Builder.FromOption(optionEntity).WithStart(value);
		}

		public static global::LearnEnglish.Client.VideoSegmentData.Builder WithStart(this global::Uno.Option<global::LearnEnglish.Client.VideoSegmentData> optionEntity, global::System.Func<int, int> valueSelector)
		{
			return global::LearnEnglish.Client.VideoSegmentData.Builder.FromOption(optionEntity).WithStart(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoSegmentData.Builder WithEnd(this global::LearnEnglish.Client.VideoSegmentData entity, int value)
		{
			return new global::LearnEnglish.Client.VideoSegmentData.Builder(entity).WithEnd(value);
		}

		public static global::LearnEnglish.Client.VideoSegmentData.Builder WithEnd(this global::LearnEnglish.Client.VideoSegmentData entity, global::System.Func<int, int> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoSegmentData.Builder(entity).WithEnd(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoSegmentData.Builder WithEnd(this global::Uno.Option<global::LearnEnglish.Client.VideoSegmentData> optionEntity, int value)
		{
			return global::LearnEnglish.Client.VideoSegmentData.Builder.FromOption(optionEntity).WithEnd(value);
		}

		public static global::LearnEnglish.Client.VideoSegmentData.Builder WithEnd(this global::Uno.Option<global::LearnEnglish.Client.VideoSegmentData> optionEntity, global::System.Func<int, int> valueSelector)
		{
			return global::LearnEnglish.Client.VideoSegmentData.Builder.FromOption(optionEntity).WithEnd(valueSelector);
		}
		
	}
}
