using System;

namespace LearnEnglish.Client
{
	public static class VideoOffsetsDataExtensions
	{
		public static global::LearnEnglish.Client.VideoOffsetsData.Builder WithFromStart(this global::LearnEnglish.Client.VideoOffsetsData entity, int value)
		{
			return new global::LearnEnglish.Client.VideoOffsetsData.Builder(entity).WithFromStart(value);
		}

		public static global::LearnEnglish.Client.VideoOffsetsData.Builder WithFromStart(this global::LearnEnglish.Client.VideoOffsetsData entity, global::System.Func<int, int> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoOffsetsData.Builder(entity).WithFromStart(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoOffsetsData.Builder WithFromStart(this global::Uno.Option<global::LearnEnglish.Client.VideoOffsetsData> optionEntity, int value)
		{
			return global::LearnEnglish.Client.VideoOffsetsData.Builder.FromOption(optionEntity).WithFromStart(value);
		}

		public static global::LearnEnglish.Client.VideoOffsetsData.Builder WithFromStart(this global::Uno.Option<global::LearnEnglish.Client.VideoOffsetsData> optionEntity, global::System.Func<int, int> valueSelector)
		{
			return global::LearnEnglish.Client.VideoOffsetsData.Builder.FromOption(optionEntity).WithFromStart(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoOffsetsData.Builder WithTranscript(this global::LearnEnglish.Client.VideoOffsetsData entity, int value)
		{
			return new global::LearnEnglish.Client.VideoOffsetsData.Builder(entity).WithTranscript(value);
		}

		public static global::LearnEnglish.Client.VideoOffsetsData.Builder WithTranscript(this global::LearnEnglish.Client.VideoOffsetsData entity, global::System.Func<int, int> valueSelector)
		{
			return new global::LearnEnglish.Client.VideoOffsetsData.Builder(entity).WithTranscript(valueSelector);
		}
		
		public static global::LearnEnglish.Client.VideoOffsetsData.Builder WithTranscript(this global::Uno.Option<global::LearnEnglish.Client.VideoOffsetsData> optionEntity, int value)
		{
			return global::LearnEnglish.Client.VideoOffsetsData.Builder.FromOption(optionEntity).WithTranscript(value);
		}

		public static global::LearnEnglish.Client.VideoOffsetsData.Builder WithTranscript(this global::Uno.Option<global::LearnEnglish.Client.VideoOffsetsData> optionEntity, global::System.Func<int, int> valueSelector)
		{
			return global::LearnEnglish.Client.VideoOffsetsData.Builder.FromOption(optionEntity).WithTranscript(valueSelector);
		}
		
	}
}
