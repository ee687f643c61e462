namespace LearnEnglish.Business
{
	/// <summary>
	/// The analytics dimensions that describe the signed-in user (set on each token refresh, removed on logout).
	/// </summary>
	public static class UserTypeDimension
	{
		public const int Location = BusinessConstants.Analytics.Dimensions.InstitutionId;
		public const int LocationCity = BusinessConstants.Analytics.Dimensions.City;
		public const int LocationCountry = BusinessConstants.Analytics.Dimensions.Country;
		public const int LocationRegion = BusinessConstants.Analytics.Dimensions.Region;
		public const int UserType = BusinessConstants.Analytics.Dimensions.UserType;
		public const int Environment = BusinessConstants.Analytics.Dimensions.ApiEnvironment;
	}
}
