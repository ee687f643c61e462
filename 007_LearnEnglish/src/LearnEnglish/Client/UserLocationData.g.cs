using System;

namespace LearnEnglish.Client
{
	public static class UserLocationDataExtensions
	{
		public static global::LearnEnglish.Client.UserLocationData.Builder WithCity(this global::LearnEnglish.Client.UserLocationData entity, string value)
		{
			return new global::LearnEnglish.Client.UserLocationData.Builder(entity).WithCity(value);
		}

		public static global::LearnEnglish.Client.UserLocationData.Builder WithCity(this global::LearnEnglish.Client.UserLocationData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.UserLocationData.Builder(entity).WithCity(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserLocationData.Builder WithCity(this global::Uno.Option<global::LearnEnglish.Client.UserLocationData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.UserLocationData.Builder.FromOption(optionEntity).WithCity(value);
		}

		public static global::LearnEnglish.Client.UserLocationData.Builder WithCity(this global::Uno.Option<global::LearnEnglish.Client.UserLocationData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.UserLocationData.Builder.FromOption(optionEntity).WithCity(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserLocationData.Builder WithCountry(this global::LearnEnglish.Client.UserLocationData entity, string value)
		{
			return new global::LearnEnglish.Client.UserLocationData.Builder(entity).WithCountry(value);
		}

		public static global::LearnEnglish.Client.UserLocationData.Builder WithCountry(this global::LearnEnglish.Client.UserLocationData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.UserLocationData.Builder(entity).WithCountry(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserLocationData.Builder WithCountry(this global::Uno.Option<global::LearnEnglish.Client.UserLocationData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.UserLocationData.Builder.FromOption(optionEntity).WithCountry(value);
		}

		public static global::LearnEnglish.Client.UserLocationData.Builder WithCountry(this global::Uno.Option<global::LearnEnglish.Client.UserLocationData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.UserLocationData.Builder.FromOption(optionEntity).WithCountry(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserLocationData.Builder WithRegion(this global::LearnEnglish.Client.UserLocationData entity, string value)
		{
			return new global::LearnEnglish.Client.UserLocationData.Builder(entity).WithRegion(value);
		}

		public static global::LearnEnglish.Client.UserLocationData.Builder WithRegion(this global::LearnEnglish.Client.UserLocationData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.UserLocationData.Builder(entity).WithRegion(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserLocationData.Builder WithRegion(this global::Uno.Option<global::LearnEnglish.Client.UserLocationData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.UserLocationData.Builder.FromOption(optionEntity).WithRegion(value);
		}

		public static global::LearnEnglish.Client.UserLocationData.Builder WithRegion(this global::Uno.Option<global::LearnEnglish.Client.UserLocationData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.UserLocationData.Builder.FromOption(optionEntity).WithRegion(valueSelector);
		}
		
	}
}
