using LearnEnglish.Client;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// User preferences, shown to the user as states they can change.
	/// </summary>
	public interface ISettingsService
	{
		#region DownloadQuality

		/// <summary>
		/// Define the download quality
		/// </summary>
		State<string> DownloadQuality { get; }

		#endregion
		#region Wifi

		/// <summary>
		/// Define if the download/sync requires wifi
		/// </summary>
		State<bool> IsWifiRequired { get; }

		#endregion
		#region Surveys

		/// <summary>
		/// Define if the surveys are enabled
		/// </summary>
		State<bool> IsSurveysEnabled { get; }

		#endregion
	}
}
