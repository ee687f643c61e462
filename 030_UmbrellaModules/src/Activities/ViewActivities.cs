// The view-activities layer that ActivitiesViewModule registers (layouts, presenters, the controller). No part of the
// application resolves the controller or calls a member of it; the registry keeps the page layouts it is given.
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Views.Activities.Layouting;
using velneNex.Umbrella.Views.Services.ViewPresenters;
using Windows.UI.Xaml.Controls;

namespace velneNex.Umbrella.Views.Services.ViewPresenters
{
	/// <summary>
	/// Where the views of a layout are shown.
	/// </summary>
	public interface IViewPresenter
	{
	}

	/// <summary>
	/// Shows views in a panel.
	/// </summary>
	public class PanelViewPresenterAdapter : IViewPresenter
	{
		public PanelViewPresenterAdapter(Panel panel)
		{
			Panel = panel;
		}

		public Panel Panel { get; }
	}
}

namespace velneNex.Umbrella.Views.Activities.Layouting
{
	public interface ILayoutRegistry
	{
	}

	/// <summary>
	/// The page type and the presenter registered under each key.
	/// </summary>
	public class LayoutRegistry : ILayoutRegistry
	{
		private readonly Dictionary<string, (Type page, IViewPresenter presenter)> _pages = new Dictionary<string, (Type page, IViewPresenter presenter)>();

		public void RegisterPage<TPage>(IViewPresenter presenter, string key)
		{
			_pages[key] = (typeof(TPage), presenter);
		}
	}
}

namespace velneNex.Umbrella.Activities.ViewActivities
{
	public interface IViewActivityRegistry
	{
	}

	public interface IActivityLauncher
	{
	}
}

namespace velneNex.Umbrella.Presentation.Activities.ViewActivities
{
	public interface IViewProvider
	{
	}

	public interface IViewActivitiesController
	{
	}
}

namespace velneNex.Umbrella.Views.Activities
{
	public class ViewActivitiesController : IViewActivitiesController
	{
		public ViewActivitiesController(
			IViewActivityRegistry registry,
			IActivityLauncher launcher,
			IViewModelFactory viewModelFactory,
			IViewProvider viewProvider,
			ILayoutRegistry layouts,
			IScheduler backgroundScheduler,
			bool isEnabled)
		{
		}
	}
}
