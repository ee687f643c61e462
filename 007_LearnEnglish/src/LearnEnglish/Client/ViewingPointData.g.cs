using System;

namespace LearnEnglish.Client
{
	public static class ViewingPointDataExtensions
	{
		public static global::LearnEnglish.Client.ViewingPointData.Builder WithType(this global::LearnEnglish.Client.ViewingPointData entity, string value)
		{
			return new global::LearnEnglish.Client.ViewingPointData.Builder(entity).WithType(value);
		}

		public static global::LearnEnglish.Client.ViewingPointData.Builder WithType(this global::LearnEnglish.Client.ViewingPointData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.ViewingPointData.Builder(entity).WithType(valueSelector);
		}
		
		public static global::LearnEnglish.Client.ViewingPointData.Builder WithType(this global::Uno.Option<global::LearnEnglish.Client.ViewingPointData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.ViewingPointData.Builder.FromOption(optionEntity).WithType(value);
		}

		public static global::LearnEnglish.Client.ViewingPointData.Builder WithType(this global::Uno.Option<global::LearnEnglish.Client.ViewingPointData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.ViewingPointData.Builder.FromOption(optionEntity).WithType(valueSelector);
		}
		
		public static global::LearnEnglish.Client.ViewingPointData.Builder WithCaptionAnchor(this global::LearnEnglish.Client.ViewingPointData entity, string value)
		{
			return new global::LearnEnglish.Client.ViewingPointData.Builder(entity).WithCaptionAnchor(value);
		}

		public static global::LearnEnglish.Client.ViewingPointData.Builder WithCaptionAnchor(this global::LearnEnglish.Client.ViewingPointData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.ViewingPointData.Builder(entity).WithCaptionAnchor(valueSelector);
		}
		
		public static global::LearnEnglish.Client.ViewingPointData.Builder WithCaptionAnchor(this global::Uno.Option<global::LearnEnglish.Client.ViewingPointData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.ViewingPointData.Builder.FromOption(optionEntity).WithCaptionAnchor(value);
		}

		public static global::LearnEnglish.Client.ViewingPointData.Builder WithCaptionAnchor(this global::Uno.Option<global::LearnEnglish.Client.ViewingPointData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.ViewingPointData.Builder.FromOption(optionEntity).WithCaptionAnchor(valueSelector);
		}
		
		public static global::LearnEnglish.Client.ViewingPointData.Builder WithContentHtml(this global::LearnEnglish.Client.ViewingPointData entity, string value)
		{
			return new global::LearnEnglish.Client.ViewingPointData.Builder(entity).WithContentHtml(value);
		}

		public static global::LearnEnglish.Client.ViewingPointData.Builder WithContentHtml(this global::LearnEnglish.Client.ViewingPointData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.ViewingPointData.Builder(entity).WithContentHtml(valueSelector);
		}
		
		public static global::LearnEnglish.Client.ViewingPointData.Builder WithContentHtml(this global::Uno.Option<global::LearnEnglish.Client.ViewingPointData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.ViewingPointData.Builder.FromOption(optionEntity).WithContentHtml(value);
		}

		public static global::LearnEnglish.Client.ViewingPointData.Builder WithContentHtml(this global::Uno.Option<global::LearnEnglish.Client.ViewingPointData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.ViewingPointData.Builder.FromOption(optionEntity).WithContentHtml(valueSelector);
		}
		
		public static global::LearnEnglish.Client.ViewingPointData.Builder WithPreContext(this global::LearnEnglish.Client.ViewingPointData entity, string value)
		{
			return new global::LearnEnglish.Client.ViewingPointData.Builder(entity).WithPreContext(value);
		}

		public static global::LearnEnglish.Client.ViewingPointData.Builder WithPreContext(this global::LearnEnglish.Client.ViewingPointData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.ViewingPointData.Builder(entity).WithPreContext(valueSelector);
		}
		
		public static global::LearnEnglish.Client.ViewingPointData.Builder WithPreContext(this global::Uno.Option<global::LearnEnglish.Client.ViewingPointData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.ViewingPointData.Builder.FromOption(optionEntity).WithPreContext(value);
		}

		public static global::LearnEnglish.Client.ViewingPointData.Builder WithPreContext(this global::Uno.Option<global::LearnEnglish.Client.ViewingPointData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.ViewingPointData.Builder.FromOption(optionEntity).WithPreContext(valueSelector);
		}
		
		public static global::LearnEnglish.Client.ViewingPointData.Builder WithPostContext(this global::LearnEnglish.Client.ViewingPointData entity, string value)
		{
			return new global::LearnEnglish.Client.ViewingPointData.Builder(entity).WithPostContext(value);
		}

		public static global::LearnEnglish.Client.ViewingPointData.Builder WithPostContext(this global::LearnEnglish.Client.ViewingPointData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.ViewingPointData.Builder(entity).WithPostContext(valueSelector);
		}
		
		public static global::LearnEnglish.Client.ViewingPointData.Builder WithPostContext(this global::Uno.Option<global::LearnEnglish.Client.ViewingPointData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.ViewingPointData.Builder.FromOption(optionEntity).WithPostContext(value);
		}

		public static global::LearnEnglish.Client.ViewingPointData.Builder WithPostContext(this global::Uno.Option<global::LearnEnglish.Client.ViewingPointData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.ViewingPointData.Builder.FromOption(optionEntity).WithPostContext(valueSelector);
		}
		
	}
}
