/*
 * Adds user commands that navigate. When the command executes, it resolves INavigationController
 * from the view model's service locator, awaits the supplied delegate and completes with Unit.
 * Failures go through LogAndDisplayError under the Navigation key, in global scope and without a
 * network check, so the texts come from Navigation_Error_Title and Navigation_Error_Body.
 */
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using System;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Modules.ViewModel;

namespace Umbrella.Navigation.Presentation
{
	public static class DynamicPropertiesViewModelBuilderExtensions
	{
		static void ValidateResources(ViewModelBase vm)
		{
		}


		public static IDynamicPropertiesViewModelBuilder AttachNavigationCommand<TParam>(this IDynamicPropertiesViewModelBuilder builder, string name, Func<CancellationToken, TParam, INavigationController, Task> asyncNavigationCommand)
		{
			var vm = builder.ParentBuilder.Owner;
			ValidateResources(vm);

			builder.AttachUserCommand<TParam>(
				name,
				b => b
					.ErrorAsync(async (e, ct) => await vm.LogAndDisplayError(ct, e, "Navigation", useGlobalScope: true, checkNetworkAvailability: false))
					.Execute(async (param, ct) => { await asyncNavigationCommand(ct, param, vm.ServiceLocator.GetInstance<INavigationController>()); return Unit.Default; })
			);

			return builder;
		}

		public static IDynamicPropertiesViewModelBuilder AttachNavigationCommand(this IDynamicPropertiesViewModelBuilder builder, string name, Func<CancellationToken, INavigationController, Task> asyncNavigationCommand)
		{
			// The parameterless form delegates to the generic one with object as the parameter
			// type and discards the parameter.
			return builder.AttachNavigationCommand<object>(name, (ct, _, nav) => asyncNavigationCommand(ct, nav));
		}
	}
}
