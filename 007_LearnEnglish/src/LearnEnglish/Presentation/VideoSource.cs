/*
 * Bindable pair of a video address and a local-file flag.
 */
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	[Bindable]
	public class VideoSource
	{
		public string VideoUrl { get; set; }

		public bool IsLocal { get; set; }
	}
}
