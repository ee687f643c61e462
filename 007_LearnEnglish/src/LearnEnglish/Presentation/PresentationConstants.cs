/*
 * Holds presentation constants: empty default sign-in field values, and links to help, privacy and
 * terms pages, with separate privacy and terms links for China.
 */
namespace LearnEnglish.Presentation
{
	public static class PresentationConstants
	{
		public static class DefaultValues
		{
			// NOTE only for dev/testing, for production these must be set ""
			public const string Login = "";
			public const string Password = "";
		}

		public static class Links
		{
			/// <summary>
			/// ProfileHelp and TooManyDevicesHelp hold the same page, so editing one does not
			/// change the other.
			/// </summary>
			public const string ProfileHelp = "https://www.learning-support.example/support/";
			public const string TooManyDevicesHelp = "https://www.learning-support.example/support/";
			public const string PrivacyPolicy = "https://digitalaccess.learning-portal.example/#/privacy-policy";
			public const string TermsOfService = "https://digitalaccess.learning-portal.example/#/terms-and-conditions";
			public const string PrivacyPolicyChina = "http://digitalaccess.learning-portal-cn.example/#/privacy-policy";
			public const string TermsOfServiceChina = "http://digitalaccess.learning-portal-cn.example/#/terms-and-conditions";
		}
	}
}
