using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.View.MessageDialog
{
	/// <summary>
	/// The command a message dialog was closed with.
	/// </summary>
	[Flags]
	public enum MessageDialogResult
	{
		None = 0,
		OK = 1,
		Ok = OK,
		Cancel = 2,
		Accept = 4,
		Primary = 8,
		Secondary = 16
	}

	/// <summary>
	/// Describes a message dialog: its title, its content and its commands, in the order they are added.
	/// </summary>
	public interface IMessageDialogBuilder<TResult>
	{
		IMessageDialogBuilder<TResult> Title(string title);

		IMessageDialogBuilder<TResult> Content(string content);

		IMessageDialogBuilder<TResult> TitleResource(string resourceKey);

		IMessageDialogBuilder<TResult> ContentResource(string resourceKey);

		/// <summary>
		/// Adds the command of that result (or relabels it, when it is there) with the resource of the key as its label;
		/// <paramref name="isDefault"/> makes it the command Enter chooses.
		/// </summary>
		IMessageDialogBuilder<TResult> CommandResource(TResult result, string resourceKey, bool isDefault = false);
	}

	/// <summary>
	/// Shows message dialogs and gives the command the user closed each one with.
	/// </summary>
	public interface IMessageDialogService
	{
		/// <summary>
		/// Shows the dialog that <paramref name="messageBuilder"/> describes; a dialog closed without a command gives
		/// <paramref name="dismissResult"/>.
		/// </summary>
		Task<MessageDialogResult> ShowMessage(
			CancellationToken ct,
			Func<IMessageDialogBuilder<MessageDialogResult>, IMessageDialogBuilder<MessageDialogResult>> messageBuilder,
			MessageDialogResult dismissResult = MessageDialogResult.None);

		Task Show(string content, string title);
	}

	/// <summary>
	/// The commands that most dialogs use; their labels are the resources "MessageDialog_Ok", "MessageDialog_Cancel".
	/// </summary>
	public static class MessageDialogCommandExtensions
	{
		public static IMessageDialogBuilder<MessageDialogResult> OkCommand(this IMessageDialogBuilder<MessageDialogResult> builder)
			=> builder.CommandResource(MessageDialogResult.OK, "MessageDialog_Ok");

		public static IMessageDialogBuilder<MessageDialogResult> CancelCommand(this IMessageDialogBuilder<MessageDialogResult> builder)
			=> builder.CommandResource(MessageDialogResult.Cancel, "MessageDialog_Cancel");

		public static IMessageDialogBuilder<MessageDialogResult> AcceptCommand(this IMessageDialogBuilder<MessageDialogResult> builder, string resourceKey)
			=> builder.CommandResource(MessageDialogResult.Accept, resourceKey);
	}

	/// <summary>
	/// Gives the text of a resource key.
	/// </summary>
	public delegate string MessageDialogBuilderDelegate(string resourceKey);

	/// <summary>
	/// A message dialog as a builder collects it, with its texts already read from the resources.
	/// </summary>
	public class MessageDialogBuilder : IMessageDialogBuilder<MessageDialogResult>
	{
		private readonly MessageDialogBuilderDelegate _resources;

		public MessageDialogBuilder(MessageDialogBuilderDelegate resources)
		{
			_resources = resources;
		}

		public string TitleText { get; private set; }

		public string ContentText { get; private set; }

		public List<(MessageDialogResult result, string label)> Commands { get; } = new List<(MessageDialogResult result, string label)>();

		public IMessageDialogBuilder<MessageDialogResult> Title(string title)
		{
			TitleText = title;
			return this;
		}

		public IMessageDialogBuilder<MessageDialogResult> Content(string content)
		{
			ContentText = content;
			return this;
		}

		public IMessageDialogBuilder<MessageDialogResult> TitleResource(string resourceKey) => Title(_resources(resourceKey));

		public IMessageDialogBuilder<MessageDialogResult> ContentResource(string resourceKey) => Content(_resources(resourceKey));

		/// <summary>
		/// Index in <see cref="Commands"/> of the default command (the first one when none is marked).
		/// </summary>
		public int DefaultCommandIndex { get; private set; }

		public IMessageDialogBuilder<MessageDialogResult> CommandResource(MessageDialogResult result, string resourceKey, bool isDefault = false)
		{
			// A result has one command: naming it again gives that command its new label.
			var index = Commands.FindIndex(c => c.result == result);
			if (index < 0)
			{
				index = Commands.Count;
				Commands.Add((result, null));
			}
			Commands[index] = (result, _resources(resourceKey));
			if (isDefault)
			{
				DefaultCommandIndex = index;
			}
			return this;
		}
	}
}
