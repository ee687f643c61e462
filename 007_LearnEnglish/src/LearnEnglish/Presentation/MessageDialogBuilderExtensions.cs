/*
 * Adds two preset confirmation dialogs to a message dialog builder, one for deleting a lesson and
 * one for cancelling a lesson download. Each sets a localized title and content, a cancel command
 * and an OK command.
 */
#pragma warning disable 612
#pragma warning disable 1591

using Uno.Extensions;
using Windows.UI.Xaml.Data;
using Uno.Extensions.Specialized;
using Umbrella.View.MessageDialog;

namespace LearnEnglish.Presentation
{
	public static class MessageDialogBuilderExtensions
	{
		public static IMessageDialogBuilder<MessageDialogResult> ConfirmDeleteMessageDialog(this IMessageDialogBuilder<MessageDialogResult> builder)
		{
			// Returns the builder, so the caller can keep configuring it, and the confirm button
			// yields MessageDialogResult.OK.
			return builder.TitleResource("DeleteLesson_Confirmation_Title").ContentResource("DeleteLesson_Confirmation_Content").CancelCommand().CommandResource(MessageDialogResult.OK, "DeleteLesson_Confirmation_Ok");
		}

		public static IMessageDialogBuilder<MessageDialogResult> ConfirmCancelMessageDialog(this IMessageDialogBuilder<MessageDialogResult> builder)
		{
			return builder.TitleResource("CancelDownloadLesson_Confirmation_Title").ContentResource("CancelDownloadLesson_Confirmation_Content").CancelCommand().CommandResource(MessageDialogResult.OK, "CancelDownloadLesson_Confirmation_Ok");
		}
	}
}
