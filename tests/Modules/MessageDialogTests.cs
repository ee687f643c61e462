/*
 * Checks the result MessageDialogService gives for two dialogs: one with a cancel command, which
 * yields Cancel, and one with only an OK command and an explicit Primary dismiss result, which
 * yields Primary.
 */
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.View.MessageDialog;
using Xunit;

namespace Tests.Modules
{
	public class MessageDialogTests
	{
		/// <summary>
		/// Built on the immediate scheduler, with a lookup that turns each text key into the key in
		/// brackets.
		/// </summary>
		private static readonly MessageDialogService Service = new MessageDialogService(() => ImmediateScheduler.Instance, key => "[" + key + "]");

		[Fact]
		public async Task A_dialog_closed_without_a_command_gives_its_cancel_command_or_else_the_dismiss_result()
		{
			Assert.Equal(MessageDialogResult.Cancel, await Service.ShowMessage(CancellationToken.None, mb => mb.Title("Log out?").CancelCommand().AcceptCommand("Accept_LogOut")));
			Assert.Equal(MessageDialogResult.Primary, await Service.ShowMessage(CancellationToken.None, mb => mb.Title("Cannot download").OkCommand(), MessageDialogResult.Primary));
		}
	}
}
