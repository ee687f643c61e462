/*
 * Contract for creating a view model of a given type and binding it to a view that an async
 * provider supplies.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using Microsoft.Practices.ServiceLocation;
using Uno;

namespace velneNex.Umbrella.Presentation.Light
{
    public interface IViewModelFactory
    {
        /// <summary>
        /// The service locator, parameters and extra build action are optional and default to null.
        /// </summary>
        Task<ViewModelBase> CreateAndBind(CancellationToken ct, Type viewModel, FuncAsync<View> viewProvider, IServiceLocator serviceLocator = null, IDictionary<string, object> parameters = null, Action<IViewModelBuilder> extraBuildAction = null);
    }
}
