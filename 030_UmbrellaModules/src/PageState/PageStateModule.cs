/*
 * Feeds page state to the views. The module registers an IStateService<PageState> adapter on the
 * application view state service. It publishes a lazily started observable of that state as the
 * "pageState" application resource. It also registers conversion extensions that turn an
 * IViewState into a PageState through GetPageState, which combines the view state's width name
 * with device type and platform flags.
 */
using velneNex.Umbrella.Presentation.PageState;
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Environment.ApplicationViewState;
using Umbrella.Modules.Base;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reflection;
using Windows.UI.Xaml;
using Umbrella.Environment.Hardware;

namespace Umbrella.Modules.PageState
{
	/// <summary>
	/// Initializes the PageState infrastructure.
	/// </summary>
	[Module(
		Phase = ModulePhase.ApplicationView,
		Position = ModulePhasePosition.First
	)]
	public static class PageStateModule
	{
		/// <summary>
		/// Initializes the PageState infrastructure.
		/// </summary>
		/// <param name="container">The container used to register services.</param>
		public static void Initialize(Container container)
		{
			container.Register<IStateService<global::Umbrella.Modules.PageState.PageState>>(c => new PageStateServiceAdapter<global::Umbrella.Modules.PageState.PageState>(c.Resolve<IApplicationViewStateService>()));
			var adapter = new LazyEnumObservableSource<global::Umbrella.Modules.PageState.PageState>();
			// The factory delays resolving the state service, but the "DispatcherNormal" scheduler
			// is resolved here, during Initialize.
			adapter.Init(() => container.Resolve<IStateService<global::Umbrella.Modules.PageState.PageState>>().ObserveState(), container.ResolveNamed<IScheduler>("DispatcherNormal"), null);
			// The indexer stores the source under "pageState", replacing any existing entry with
			// that key.
			global::Windows.UI.Xaml.Application.Current.Resources["pageState"] = adapter;
			RegisterResources(container);
		}

		/// <summary>
		/// Returns the current page state from view state.
		/// </summary>
		/// <param name="viewState">Current view state.</param>
		/// <returns>Returns current page state.</returns>
		public static global::Umbrella.Modules.PageState.PageState GetPageState(IViewState viewState)
		{
			var os = global::Umbrella.Modules.PageState.PageState.Android;
			// Chosen once per call from the hardware helper.
			var type = HardwareHelper.IsPhone ? global::Umbrella.Modules.PageState.PageState.Phone : global::Umbrella.Modules.PageState.PageState.Tablet;

			// A null viewState throws here.
			switch (viewState.Name)
			{
				case "Narrow":
					// Example: a phone in the "Narrow" view state yields Narrow | Phone | Android.
					return PageState.Narrow | type | os;
				case "Medium":
					return PageState.Medium | type | os;
				case "Wide":
					return PageState.Wide | type | os;
			}

			// Any other name, including a differently cased one, gives Unspecified with no device
			// or platform flags.
			return PageState.Unspecified;
		}

		private static void RegisterResources(Container container)
		{
			container.Register<Uno.Conversion.IConversionExtensions>(c =>
			{
				// Adds an IViewState-to-PageState strategy on top of the default conversion
				// extensions.
				return Uno.Conversion.ConversionExtensionsExtensions.RegisterCustomStrategy<IViewState, global::Umbrella.Modules.PageState.PageState>(
					new Uno.Conversion.DefaultConversionExtensions(true),
					viewState => GetPageState(viewState)
				);
			});
		}
	}
}
