/*
 * Shows a platform MessageDialog and returns the result of the command the user chose. ShowMessage
 * gives the caller a fresh builder to fill, copies its title, content and commands into the
 * dialog, and shows the dialog on the scheduler the factory returns. It then maps the chosen
 * command's Id back to a MessageDialogResult. Show is the shortcut for a dialog with a single OK
 * command.
 */
using System;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Uno.Extensions;
using Windows.UI.Popups;

namespace Umbrella.View.MessageDialog
{
	/// <summary>
	/// Shows each dialog as a platform message dialog, on the dispatcher; the command chosen gives the result.
	/// </summary>
	public class MessageDialogService : IMessageDialogService
	{
		/// <summary>
		/// The factory is called on every show, so the scheduler is only needed once a dialog is
		/// shown.
		/// </summary>
		private readonly Func<IScheduler> _dispatcher;
		private readonly MessageDialogBuilderDelegate _resources;

		public MessageDialogService(Func<IScheduler> dispatcher, MessageDialogBuilderDelegate resources)
		{
			_dispatcher = dispatcher;
			_resources = resources;
		}

		public async Task<MessageDialogResult> ShowMessage(
			CancellationToken ct,
			Func<IMessageDialogBuilder<MessageDialogResult>, IMessageDialogBuilder<MessageDialogResult>> messageBuilder,
			MessageDialogResult dismissResult = MessageDialogResult.None)
		{
			var builder = new MessageDialogBuilder(_resources);
			// The returned builder is ignored, so the caller's calls must change this instance.
			messageBuilder(builder);

			var dialog = new Windows.UI.Popups.MessageDialog(builder.ContentText ?? string.Empty, builder.TitleText ?? string.Empty);
			foreach (var command in builder.Commands)
			{
				// The index is read before Add, so it points at the command added just below. With
				// several Cancel commands, the last one wins; with OK then Cancel, it is 1.
				if (command.result == MessageDialogResult.Cancel)
				{
					// Closing the dialog (back button, tap outside) chooses the Cancel command.
					dialog.CancelCommandIndex = (uint)dialog.Commands.Count;
				}
				dialog.Commands.Add(new UICommand(command.label) { Id = command.result });
			}

			dialog.DefaultCommandIndex = (uint)builder.DefaultCommandIndex;

			// ShowAsync runs on the scheduler's thread; ct can cancel the show before it starts.
			var chosen = await _dispatcher().Run(async ct2 => await dialog.ShowAsync(), ct);

			// A null choice, or an Id that is not a MessageDialogResult, gives dismissResult.
			return chosen?.Id is MessageDialogResult result ? result : dismissResult;
		}

		public Task Show(string content, string title) => ShowMessage(CancellationToken.None, mb => mb.Title(title).Content(content).OkCommand());
	}
}
