using System;

namespace LearnEnglish.Client
{
	public static class UserDataExtensions
	{
		public static global::LearnEnglish.Client.UserData.Builder WithEmail(this global::LearnEnglish.Client.UserData entity, string value)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithEmail(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithEmail(this global::LearnEnglish.Client.UserData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithEmail(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithEmail(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithEmail(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithEmail(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithEmail(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithFirstname(this global::LearnEnglish.Client.UserData entity, string value)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithFirstname(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithFirstname(this global::LearnEnglish.Client.UserData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithFirstname(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithFirstname(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithFirstname(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithFirstname(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithFirstname(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithLastname(this global::LearnEnglish.Client.UserData entity, string value)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithLastname(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithLastname(this global::LearnEnglish.Client.UserData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithLastname(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithLastname(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithLastname(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithLastname(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithLastname(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithInstitutionId(this global::LearnEnglish.Client.UserData entity, string value)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithInstitutionId(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithInstitutionId(this global::LearnEnglish.Client.UserData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithInstitutionId(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithInstitutionId(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithInstitutionId(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithInstitutionId(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithInstitutionId(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithLocation(this global::LearnEnglish.Client.UserData entity, global::LearnEnglish.Client.UserLocationData value)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithLocation(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithLocation(this global::LearnEnglish.Client.UserData entity, global::System.Func<global::LearnEnglish.Client.UserLocationData, global::LearnEnglish.Client.UserLocationData> valueSelector)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithLocation(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithLocation(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, global::LearnEnglish.Client.UserLocationData value)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithLocation(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithLocation(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, global::System.Func<global::LearnEnglish.Client.UserLocationData, global::LearnEnglish.Client.UserLocationData> valueSelector)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithLocation(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithExpirationDate(this global::LearnEnglish.Client.UserData entity, global::System.DateTimeOffset? value)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithExpirationDate(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithExpirationDate(this global::LearnEnglish.Client.UserData entity, global::System.Func<global::System.DateTimeOffset?, global::System.DateTimeOffset?> valueSelector)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithExpirationDate(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithExpirationDate(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, global::System.DateTimeOffset? value)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithExpirationDate(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithExpirationDate(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, global::System.Func<global::System.DateTimeOffset?, global::System.DateTimeOffset?> valueSelector)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithExpirationDate(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithUserType(this global::LearnEnglish.Client.UserData entity, string value)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithUserType(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithUserType(this global::LearnEnglish.Client.UserData entity, global::System.Func<string, string> valueSelector)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithUserType(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithUserType(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, string value)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithUserType(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithUserType(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, global::System.Func<string, string> valueSelector)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithUserType(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithAccountDuration(this global::LearnEnglish.Client.UserData entity, int? value)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithAccountDuration(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithAccountDuration(this global::LearnEnglish.Client.UserData entity, global::System.Func<int?, int?> valueSelector)
		{
			return new global::LearnEnglish.Client.UserData.Builder(entity).WithAccountDuration(valueSelector);
		}
		
		public static global::LearnEnglish.Client.UserData.Builder WithAccountDuration(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, int? value)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithAccountDuration(value);
		}

		public static global::LearnEnglish.Client.UserData.Builder WithAccountDuration(this global::Uno.Option<global::LearnEnglish.Client.UserData> optionEntity, global::System.Func<int?, int?> valueSelector)
		{
			return global::LearnEnglish.Client.UserData.Builder.FromOption(optionEntity).WithAccountDuration(valueSelector);
		}
		
	}
}
