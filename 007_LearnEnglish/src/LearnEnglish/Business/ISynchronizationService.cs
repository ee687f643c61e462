/*
 * Declares a Start call and a boolean SyncGate state value.
 */
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	public interface ISynchronizationService
	{
		void Start();

		State<bool> SyncGate { get; }
	}
}
