/*
 * Sets the no-space title and body resources and a single OK command on the given builder, then
 * returns it for chaining.
 */
using Umbrella.View.MessageDialog;
using LearnEnglish.Client;
using velneNex.Umbrella.Presentation.Light;

namespace LearnEnglish.Presentation
{
	public partial class LessonPageViewModel
	{
		public IMessageDialogBuilder<MessageDialogResult> OkDeleteMessageDialog(IMessageDialogBuilder<MessageDialogResult> mb)
		{
			return mb
					.TitleResource("NoSpaceToDownload_Title")
					.ContentResource("NoSpaceToDownload_Body")
					.OkCommand();
		}
	}
}
