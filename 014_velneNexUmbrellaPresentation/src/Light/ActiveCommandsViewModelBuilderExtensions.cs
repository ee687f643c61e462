/*
 * Builds active commands into a view model. ActiveCommands creates one builder per call, applies
 * each registered global builder, then the caller's declarations, which add commands through
 * AddCommand. AddCommand collects a name, condition, execution and error handler through a
 * CommandBuilder. It then attaches a property of that name, whose factory creates an ActiveCommand
 * on the owner's thread-pool scheduler with RepeatPermission.Always, disposed with the owner's
 * subscriptions. The execution is wrapped so errors reach the command's own handler or else the
 * default one, and are then rethrown so the run ends Unsuccessful.
 */
using System;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using velneNex.Umbrella.Presentation.ActiveCommands;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class ActiveCommandsViewModelBuilderExtensions
	{
		/// <summary>
		/// Replaced atomically through ImmutableInterlocked, so concurrent additions are all kept,
		/// and a foreach walks a fixed snapshot of the list.
		/// </summary>
		private static ImmutableList<Action<IActiveCommandsViewModelBuilder>> _globalBuilders = ImmutableList<Action<IActiveCommandsViewModelBuilder>>.Empty;

		/// <summary>
		/// Applied to every view model's active commands before its own declarations.
		/// </summary>
		public static void AddGlobalBuilder(Action<IActiveCommandsViewModelBuilder> builder)
			=> ImmutableInterlocked.Update(ref _globalBuilders, list => list.Add(builder));

		/// <summary>
		/// Declares commands exposed as dynamic properties holding an IActiveCommand, named after
		/// each command.
		/// </summary>
		public static IViewModelBuilder ActiveCommands(this IViewModelBuilder builder, Func<IActiveCommandsViewModelBuilder, IActiveCommandsViewModelBuilder> commands)
		{
			var commandsBuilder = new ActiveCommandsViewModelBuilder(builder);
			// Global builders run first, so a DefaultOnError they set is replaced if the view
			// model's own declarations set one too; the last assignment wins.
			foreach (var global in _globalBuilders)
			{
				global(commandsBuilder);
			}
			commands(commandsBuilder);
			return builder;
		}

		/// <summary>
		/// Handles the errors of the commands that have no handler of their own.
		/// </summary>
		public static IActiveCommandsViewModelBuilder DefaultOnError(this IActiveCommandsViewModelBuilder builder, ActionAsync<Exception, string> onError)
		{
			builder.DefaultErrorHandler = onError;
			return builder;
		}

		private class ActiveCommandsViewModelBuilder : IActiveCommandsViewModelBuilder
		{
			public ActiveCommandsViewModelBuilder(IViewModelBuilder parentBuilder)
			{
				ParentBuilder = parentBuilder;
			}

			public IViewModelBuilder ParentBuilder { get; }

			public ActionAsync<Exception, string> DefaultErrorHandler { get; set; }

			public void AddCommand(Action<IActiveCommandBuilder> addCommandBuilder)
			{
				var command = new CommandBuilder();
				addCommandBuilder(command);

				// The name is checked when the command is added, not when the property is first
				// read.
				var name = command.Name ?? throw new InvalidOperationException("An active command needs a name.");
				var owner = ParentBuilder.Owner;

				ParentBuilder.Properties(pb => pb.Attach<IActiveCommand>(name, () =>
				{
					var canExecute = command.CanExecute;
					var execute = command.Execute;
					var onError = command.OnError;

					return new ActiveCommand(
						owner.ThreadPoolScheduler,
						RepeatPermission.Always,
						canExecute,
						async (ct, parameter, status) =>
						{
							// An OperationCanceledException counts as cancellation only when this
							// run's own token was cancelled; that case skips the handlers, while
							// any other exception goes through them.
							try
							{
								await execute(ct, parameter, status);
							}
							catch (Exception error) when (!(error is OperationCanceledException && ct.IsCancellationRequested))
							{
								// The error is handled, then still ends the run as unsuccessful.
								if (onError != null)
								{
									await onError(ct, error);
								}
								else if (DefaultErrorHandler != null)
								{
									// DefaultErrorHandler is read when the error happens, so a
									// DefaultOnError call made after AddCommand still applies to
									// that command.
									await DefaultErrorHandler(ct, error, name);
								}
								// Rethrowing lets ActiveCommandExecutionContext log the error and
								// end the run as Unsuccessful.
								throw;
							}
						})
						.DisposeWith(owner.Subscriptions);
				}));
			}
		}

		private class CommandBuilder : IActiveCommandBuilder
		{
			public string Name { get; private set; }
			public Func<object, IObservable<bool>> CanExecute { get; private set; }
			public ActionAsync<object, IActiveCommandStatusProvider> Execute { get; private set; }
			public ActionAsync<Exception> OnError { get; private set; }

			public string CommandName { set => Name = value; }
			public Func<object, IObservable<bool>> CanExecuteObservableBuilder { set => CanExecute = value; }
			public ActionAsync<object, IActiveCommandStatusProvider> ExecuteBuilder { set => Execute = value; }
			public ActionAsync<Exception> ErrorHandlerBuilder { set => OnError = value; }
		}
	}
}
