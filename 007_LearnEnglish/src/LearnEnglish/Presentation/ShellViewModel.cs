/*
 * A view model with no state or bindings, and its constructor does nothing.
 */
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Presentation
{
	[global::Umbrella.Feeds.GeneratedFeeds]
	public partial class ShellViewModel : ViewModelBase
	{
		public ShellViewModel()
		{

		}
    }
}
