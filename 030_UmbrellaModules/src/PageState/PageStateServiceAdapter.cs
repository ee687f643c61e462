using velneNex.Umbrella.Presentation.PageState;
using System;
using System.Linq;
using System.Reactive.Linq;
using Uno.Extensions;
using Umbrella.Environment.ApplicationViewState;

namespace Umbrella.Modules.PageState
{
	/// <summary>
	/// Provides an IStateService adapter for IApplicationViewStateService.
	/// </summary>
	/// <typeparam name="T">The state type.</typeparam>
	public class PageStateServiceAdapter<T> : global::velneNex.Umbrella.Presentation.PageState.IStateService<T>
	{
		private readonly global::Umbrella.Environment.ApplicationViewState.IApplicationViewStateService _applicationViewStateService;

		/// <summary>
		/// Initializes a new IStateService adapter for IApplicationViewStateService.
		/// </summary>
		/// <param name="applicationViewStateService">The application view state service.</param>
		public PageStateServiceAdapter(global::Umbrella.Environment.ApplicationViewState.IApplicationViewStateService applicationViewStateService)
		{
			_applicationViewStateService = applicationViewStateService;
		}

		/// <summary>
		/// Observe current view state.
		/// </summary>
		/// <returns>An observable.</returns>
		public IObservable<T> ObserveState()
		{
			// Every view state the service emits is converted to T. A conversion from the
			// view-state type to T must exist, and PageStateModule registers one for PageState.
			return from state in _applicationViewStateService.ObserveCurrentViewState()
				select state.Conversion().To<T>();
		}
	}
}
