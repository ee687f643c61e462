/*
 * Lists the API environments, with Production marked as the fallback value.
 */
using Uno;

namespace LearnEnglish.Client
{
	public enum ConfigurationType
	{
		[FallbackValue]
		Production,
		ProductionChina,
		Development,
		DevelopmentStatic,
		Qa,
		QaChina,
		StagingAndEdition
	}
}
