using System;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace velneNex.Umbrella.Presentation.Light
{
	/// <summary>
	/// Sets up each command that a view model creates with its builder (for example its error handling).
	/// </summary>
	public interface ICommandConfigurator
	{
		IAsyncCommandBuilder2<TParam, TResult> Configure<TParam, TResult>(ViewModelBase vm, IAsyncCommandBuilder2<TParam, TResult> builder);
	}

	/// <summary>
	/// User commands: commands that the user starts, set up first by <see cref="UserCommandDefaultBehavior"/>, then by
	/// the caller's builder (which may replace what the default behaviour set).
	/// </summary>
	public static class CommandDynamicPropertiesBuilderExtensions
	{
		public static ICommandConfigurator UserCommandDefaultBehavior { get; set; }

		public static IDynamicPropertiesViewModelBuilder AttachUserCommand<TParam>(
			this IDynamicPropertiesViewModelBuilder builder,
			string name,
			Func<IAsyncCommandBuilder2<TParam, Unit>, IAsyncCommandBuilder2<TParam, Unit>> commandBuilder)
		{
			return builder.AttachCommand<TParam, Unit>(name, b => commandBuilder(UserCommandDefaultBehavior?.Configure(builder.ParentBuilder.Owner, b) ?? b));
		}

		public static IDynamicPropertiesViewModelBuilder AttachUserCommand(this IDynamicPropertiesViewModelBuilder builder, string name, Func<CancellationToken, Task> execute)
		{
			return builder.AttachUserCommand<object>(name, b => b.Execute(async (_, ct) =>
			{
				await execute(ct);
				return Unit.Default;
			}));
		}
	}
}
