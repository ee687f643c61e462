using LearnEnglish.Client;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Developer options, including which API environment the app talks to.
	/// </summary>
	public interface IDiagnosticsService
	{
		#region Diagnostics data

		/// <summary>
		/// Get the value which define if the ribbon is enabled
		/// </summary>
		State<bool> EnableRibbon { get; }

		/// <summary>
		/// Get the value which define if the video debug is enabled
		/// </summary>
		State<bool> EnableVideoDebug { get; }

		/// <summary>
		/// Get the selected environment
		/// </summary>
		State<ConfigurationType> Environment { get; }

		/// <summary>
		/// Get the value which defines if the environment has been set
		/// </summary>
		State<bool> IsEnvironmentSet { get; }

		#endregion
	}
}
