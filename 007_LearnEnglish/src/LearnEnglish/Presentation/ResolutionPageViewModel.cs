/*
 * Exposes a video quality held in a State passed in by the caller. The SelectedQuality feed reads
 * that state and the SelectQuality intent writes it. The constructor attaches both, plus a
 * Qualities list, to the view model and then calls Initialize.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;

namespace LearnEnglish.Presentation
{
	[global::Umbrella.Feeds.GeneratedFeeds]
	public partial class ResolutionPageViewModel:ViewModelBase
	{
		readonly State<VideoQuality> _currentOption;

		private Feed<VideoQuality> SelectedQuality { get; } = GetFeed(that => that._currentOption.Get);

		/// <summary>
		/// Both members use the same _currentOption, so a value set here is what SelectedQuality
		/// reads.
		/// </summary>
		private Intent<VideoQuality, System.Reactive.Unit> SelectQuality { get; } = GetIntent<VideoQuality, System.Reactive.Unit>(that => that._currentOption.Set);

		public ResolutionPageViewModel(State<VideoQuality> currentOption)
		{
			_currentOption = currentOption;

			Build(b => b
				.Properties(bp => bp
					.Attach(SelectedQuality)
					.Attach("Qualities", () => this.GetQualities())
				)
				.ActiveCommands(acb => acb
					.Attach(SelectQuality)
				)
			);
			Initialize();
		}
	}
}
