using System.IO;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Client
{
	/// <summary>
	/// Lesson assets, requested by lesson id and asset path.
	/// </summary>
	public interface IAssetsEndpoint
	{
		/// <summary>
		/// Get an asset from specified path
		/// </summary>
		Feed<(string url, string acceptHeader), MemoryStream> Asset { get; }
	}
}
