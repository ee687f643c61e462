/*
 * Holds fixed client settings: a one-hour default time-to-live, a value of 10 named
 * MinutesBeforeTokenExpire, and the base API address for each deployment environment.
 */
using System;

namespace LearnEnglish.Client
{
	public static class ClientConstants
	{
		/// <summary>
		/// Static readonly rather than const, so the TimeSpan is built once when the class is first
		/// used.
		/// </summary>
		public static readonly TimeSpan DefaultTimeToLive = TimeSpan.FromHours(1);
		public static readonly int MinutesBeforeTokenExpire = 10;

		/// <summary>
		/// Every address here ends in a slash.
		/// </summary>
		public static class ApiUrl
		{
			public const string Development = "https://d-api.learnenglish.example/";
			public const string DevelopmentStatic = "https://ds-api.learnenglish.example/";
			public const string Qa = "https://u-api.learnenglish.example/";
			public const string QaChina = "https://YOUR_API_ID.execute-api.cn-north-1.amazonaws.com.cn/uatcnnorth1/";
			public const string StagingAndEdition = "https://e-api.learnenglish.example/";
			public const string Production = "https://api.learnenglish.example/";
			public const string ProductionChina = "https://api-cn.learnenglish.example/";
			public const string DigitalAccess = "https://digitalaccess-api.learnenglish.example/master/";
		}
	}
}
