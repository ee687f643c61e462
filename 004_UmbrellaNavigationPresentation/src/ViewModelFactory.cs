/*
 * Prepares view models for display. Bind attaches the request's parameters and runs the builder
 * chain, inside a trace scope. It then assigns a service locator, and schedules BindView on
 * Schedulers.Default, tying that work to the view model's Subscriptions. Bind returns before the
 * view exists. BindView later obtains the view, wraps it with the view factory, and sets it on the
 * view model. It then sets the DataContext on the view's dispatcher. AppendViewModelBuilder
 * extends the builder chain for every later Bind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Diagnostics.Eventing;
using velneNex.Umbrella.Presentation.Light;
using Windows.UI.Xaml;
using Microsoft.Practices.ServiceLocation;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.UI.Controls;
using Umbrella.Navigation.Presentation;

namespace Umbrella.Navigation.Presentation
{
	public class ViewModelFactory : IViewModelFactory
	{
		private readonly IServiceLocator _defaultServiceLocator;
		private readonly Func<FrameworkElement, ViewModelBase, IView> _viewFactory;
		private readonly List<Func<ViewModelBase, IViewModelExtension>> _extensionBuilders = new List<Func<ViewModelBase, IViewModelExtension>>();
		
		/// <summary>
		/// Starts as identity, so Build sees the unmodified builder until something is appended.
		/// </summary>
		private Func<IViewModelBuilder, IViewModelBuilder> _builderSelector = b => b;

		public ViewModelFactory(IServiceLocator defaultServiceLocator, Func<FrameworkElement, ViewModelBase, IView> viewFactory)
		{
			_defaultServiceLocator = defaultServiceLocator;
			_viewFactory = viewFactory.Validation().NotNull(nameof(viewFactory));
		}

		/// <summary>
		/// Trace helpers return null when tracing is off; using accepts a null resource and then
		/// disposes nothing.
		/// </summary>
		public async Task<ViewModelBase> Bind(CancellationToken ct, ViewModelBase viewModel, FuncAsync<FrameworkElement> viewProvider, NavigationRequest request, IServiceLocator serviceLocator = null, Action<IViewModelBuilder> extraBuildAction = null)
		{
			// Capture values from request for transfert to State:
			using (Trace.Configure(viewModel))
			{
				// attached DTOs
				viewModel.Navigation().AttachNavigationParameters(request);

				// Request build of ViewModel state
				viewModel.Build(_builderSelector);
				// Runs after the shared builder chain, so per-call build steps come last.
				if (extraBuildAction != null)
				{
					viewModel.Build(builder => { extraBuildAction(builder); return builder; });
				}
			}

			using (Trace.Inject(viewModel))
			{
				// A null serviceLocator falls back to the one given at construction.
				viewModel.ServiceLocator = serviceLocator ?? _defaultServiceLocator;
			}

			// Create and load the footprint of the view, and prepare its automatic disposal
			Schedulers.Default
				.ScheduleTask((ct2, _) => BindView(ct2, viewModel, viewProvider))
				.DisposeWith(viewModel.Subscriptions);

			// Returned while BindView may still be pending; the scheduled work is disposed with
			// the view model's Subscriptions.
			return viewModel;
		}

		/// <summary>
		/// Creates the view model from its type, the parameters travelling as a request's.
		/// </summary>
		public Task<ViewModelBase> CreateAndBind(CancellationToken ct, Type viewModel, FuncAsync<Android.Views.View> viewProvider, IServiceLocator serviceLocator = null, IDictionary<string, object> parameters = null, Action<IViewModelBuilder> extraBuildAction = null)
			=> Bind(ct, (ViewModelBase)Activator.CreateInstance(viewModel), async ct2 => await viewProvider(ct2) as FrameworkElement, new NavigationRequest(viewModel, (parameters ?? new Dictionary<string, object>()).ToArray()), serviceLocator, extraBuildAction);

		/// <summary>
		/// Composition runs the newer selector on the output of the older one: appending f then g
		/// gives g(f(b)).
		/// </summary>
		public void AppendViewModelBuilder(Func<IViewModelBuilder, IViewModelBuilder> builderSelector)
		{
			var existingSelector = _builderSelector;
			_builderSelector = b => builderSelector(existingSelector(b));
		}

		private async Task BindView(CancellationToken ct, ViewModelBase viewModel, FuncAsync<FrameworkElement> viewProvider)
		{
			// A provider result that is null or not a FrameworkElement reaches the throw below;
			// CreateAndBind's as cast turns a non-FrameworkElement view into null.
			var view = await viewProvider(ct);
			if (view is FrameworkElement element)
			{
				IView rootView;
				using (Trace.PrepareBinding(viewModel, view))
				{
					// Create view instance
					rootView = _viewFactory(element, viewModel);
				}

				using (Trace.BindViewToModel(viewModel, view))
				{
					// Bind the visual tree to the view
					viewModel.SetView(rootView);
				}

				// DataContext is set last, on the view's dispatcher, after SetView, so bindings
				// fire against a view model that already has its view.
				await rootView.Dispatcher.Run(async _ =>
				{
					using (Trace.BindModelToView(viewModel, view))
					{
						// Now set the data context to trigger the binding
						element.DataContext = viewModel;
					}
				}, ct);
			}
			else
			{
				// For a null view, the actual type name interpolates as empty.
				throw new InvalidOperationException($"Root element of view for ViewModel'{viewModel.GetType().Name}' must be an {typeof(FrameworkElement).Name} (actual: '{view?.GetType().Name}')");
			}
		}

		#region Trace

		public static class TraceProvider
		{
			public static readonly Guid Id = Guid.Parse("{662BC506-E187-4B8E-A92C-C117C6CA6B4D}");
		}

		/// <summary>
		/// Each helper opens an event activity through the provider fetched by TraceProvider.Id, or
		/// returns null when the provider is disabled.
		/// </summary>
		static class Trace
		{
			static readonly IEventProvider _trace = Tracing.Get(TraceProvider.Id);

			public static IDisposable Configure(ViewModelBase viewModel)
				=> _trace.IsEnabled
				? _trace.WriteEventActivity(3, 4, viewModel)
				: null
				;

			public static IDisposable Inject(ViewModelBase viewModel)
				=> _trace.IsEnabled
				? _trace.WriteEventActivity(5, 6, viewModel)
				: null
				;

			public static IDisposable PrepareBinding(ViewModelBase viewModel, FrameworkElement view)
				=> _trace.IsEnabled
				? _trace.WriteEventActivity(7, 8, viewModel, view)
				: null
				;

			public static IDisposable BindViewToModel(ViewModelBase viewModel, FrameworkElement view)
				=> _trace.IsEnabled
				? _trace.WriteEventActivity(9, 10, viewModel, view)
				: null
				;

			public static IDisposable BindModelToView(ViewModelBase viewModel, FrameworkElement view)
				=> _trace.IsEnabled
				? _trace.WriteEventActivity(11, 12, viewModel, view)
				: null
				;
		}
		#endregion
	}
}
