/*
 * Builds the view-model factory for pages. Top-level view models get the page properties plus the
 * page-and-content properties, while child view models get only the page-and-content properties.
 * Both sets come from optional hook actions that other code assigns, applied on builders whose
 * default behavior is DynamicPropertyBehavior.Set. Views are wrapped in a GenericView that pairs a
 * batched dispatcher scheduler for the Android view with the default scheduler for view-model
 * work. Initialize registers nothing, so GetViewModelFactory has to be called separately with the
 * container.
 */
using Uno;
using Umbrella.ViewExtensions;
using Umbrella.Modules.Base;
using Umbrella.ViewExtensions.Activities;
using Umbrella.ViewExtensions.Elements;
using Umbrella.ViewExtensions.Resize;
using System;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.ExecutionHandler;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Client.Commands;
using Umbrella.ViewExtensions.Extensions;
using Umbrella.ViewExtensions.Keyboard;
using Umbrella.ViewExtensions.Styling;
using Umbrella.ViewExtensions.Lifetime;
using WRect = Windows.Foundation.Rect;
using WSize = Windows.Foundation.Size;
using WThickness = Windows.UI.Xaml.Thickness;
using Android.App;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Core;
using Windows.UI.Xaml.Input;

namespace Umbrella.Modules.ViewModel
{
	using Umbrella.Navigation.Presentation;
	using Umbrella.Views.Extensions;

	[Umbrella.Modules.Base.ModuleAttribute(
			Phase = "Application", 
			Position = Umbrella.Modules.Base.ModulePhasePosition.Second)]
	public static class GlobalPropertiesModule
	{
		public static void Initialize(Container container)
		{
		}

		public static IViewModelFactory GetViewModelFactory(Container container)
		{
			// CreateView is passed as the callback the factory uses to wrap a view together with
			// its view model.
			ViewModelFactory vmFactory = new ViewModelFactory(container, CreateView);
			// The chain sets children to be created on the default scheduler, then adds the
			// top-level properties, then appends a nested builder that configures those children.
			vmFactory
				.AppendViewModelBuilder(vmb =>
					vmb
					.Children(cb => cb
						.CreationScheduler(velneNex.Umbrella.Concurrency.Schedulers.Default)
					)
					.Properties(pb =>
					{
						// Set here replaces the Validate default that ViewModelModule assigns
						// globally, but only for the properties built in this chain.
						var properties = pb
							.WithDefaultBehavior(DynamicPropertyBehavior.Set);

						PagePropertiesCore(properties);
						PageAndContentPropertiesCore(properties);

						return pb;
					})
					.Children(cb => cb
						.AppendViewModelBuilder(cvmb => cvmb
							.Properties(pb =>
							{
								var properties = pb
									.WithDefaultBehavior(DynamicPropertyBehavior.Set);

								// Children skip PagePropertiesCore, so anything put in the
								// PageProperties hook reaches top-level view models only.
								PageAndContentPropertiesCore(properties);

								return pb;
							})
						)
					)
				);

			return vmFactory;
		}

		static IView CreateView(Windows.UI.Xaml.IFrameworkElement view, ViewModelBase viewModel)
		{
			// The as-cast only gives a view for elements that are Android views; for any other
			// element it yields null.
			var viewDispatcher = (view as Android.Views.View).GetDispatcherBatchedScheduler();
			var viewModelDispatcher = velneNex.Umbrella.Concurrency.Schedulers.Default;

			return new velneNex.Umbrella.Presentation.Light.GenericView(view, viewDispatcher, viewModelDispatcher, true);    
		}

		private static void PagePropertiesCore(IDynamicPropertiesViewModelBuilder builder)
		{
			// The lambda forwards to the hook at the moment Apply runs it, and a null hook makes
			// it a no-op.
			builder.Apply(b => { PageProperties?.Invoke(b); });
		}

		private static void PageAndContentPropertiesCore(IDynamicPropertiesViewModelBuilder builder)
		{
			var vm = builder.ParentBuilder.Owner;

			builder.Apply(b => { PageAndContentProperties?.Invoke(b); });			
		}

		/// <summary>
		/// Hook for properties that only top-level page view models receive.
		/// </summary>
		[Umbrella.Modules.Base.ModuleAction]
		public static Action<IDynamicPropertiesViewModelBuilder> PageProperties { get; set; }

		/// <summary>
		/// Hook applied to both page view models and their child content view models.
		/// </summary>
		[Umbrella.Modules.Base.ModuleAction]
		public static Action<IDynamicPropertiesViewModelBuilder> PageAndContentProperties { get; set; }
	}
}
