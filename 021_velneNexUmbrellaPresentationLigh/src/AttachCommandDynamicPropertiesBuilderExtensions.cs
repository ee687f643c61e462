/*
 * Adds a builder extension that attaches a dynamic property holding an IAsyncCommand2. Its factory
 * asks the owning view model's CommandProvider to create an async command under the same name as
 * the property, and the same builder is returned for chaining.
 */
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using System;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class AttachCommandDynamicPropertiesBuilderExtensions
	{
		public static IDynamicPropertiesViewModelBuilder AttachCommand<TParam, TResult>(this IDynamicPropertiesViewModelBuilder builder, string name, Func<IAsyncCommandBuilder2<TParam, TResult>, IAsyncCommandBuilder2<TParam, TResult>> commandBuilder)
		{
			builder
				.Attach<IAsyncCommand2>(name, () => builder
					.ParentBuilder
					.Owner
					.CommandProvider()
					.CreateAsync(name, commandBuilder));

			return builder;
		}
	}
}
