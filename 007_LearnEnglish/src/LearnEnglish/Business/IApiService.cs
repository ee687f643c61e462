using LearnEnglish.Client;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Server API metadata.
	/// </summary>
	public interface IApiService
	{
		#region ApiInfo

		/// <summary>
		/// ApiInfo get the api informations
		/// </summary>
		Feed<ApiInfoData> ApiInfo { get; }

		#endregion
	}
}
