/*
 * Exposes the API endpoint configuration as a Feed for consumers to read.
 */
using LearnEnglish.Client;
using velneNex.Umbrella.Web.Query;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Client
{
	public interface IConfigurationService
	{
		Feed<ApiEndpointConfiguration> Configuration { get; }
	}
}
