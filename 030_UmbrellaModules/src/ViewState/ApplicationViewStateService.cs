using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Android.App;

namespace Umbrella.Environment.ApplicationViewState
{
	/// <summary>
	/// A named state of the application's view, such as "Narrow" or "Wide".
	/// </summary>
	public interface IViewState
	{
		string Name { get; }
	}

	/// <summary>
	/// The window widths (in view units) at which a view state applies; both limits are inclusive.
	/// </summary>
	public interface IViewStateBuilder
	{
		IViewStateBuilder MinWidth(double width);

		IViewStateBuilder MaxWidth(double width);
	}

	public interface IApplicationViewStateService
	{
		IApplicationViewStateService RegisterViewState(string name, Action<IViewStateBuilder> build);

		/// <summary>
		/// The state that applies to the window now, then each change, as the current activity changes.
		/// </summary>
		IObservable<IViewState> ObserveCurrentViewState();
	}

	/// <summary>
	/// Picks, among the registered states whose widths contain the window's width, the one registered last. The
	/// width is read again each time an activity becomes current.
	/// </summary>
	public class ApplicationViewStateService : IApplicationViewStateService
	{
		private readonly Func<IObservable<Activity>> _currentActivity;
		private readonly IScheduler _dispatcher;
		private ImmutableList<ViewState> _states = ImmutableList<ViewState>.Empty;

		public ApplicationViewStateService(Func<IObservable<Activity>> currentActivity, Func<IObservable<Activity>> pause, IScheduler dispatcher)
		{
			_currentActivity = currentActivity;
			_dispatcher = dispatcher;
		}

		public IApplicationViewStateService RegisterViewState(string name, Action<IViewStateBuilder> build)
		{
			var state = new ViewState(name);
			build(state);
			_states = _states.Add(state);
			return this;
		}

		public IObservable<IViewState> ObserveCurrentViewState()
			=> _currentActivity()
				.Where(activity => activity != null)
				.ObserveOn(_dispatcher)
				.Select(_ => GetState(global::Windows.UI.Xaml.Window.Current.Bounds.Width))
				.DistinctUntilChanged();

		private IViewState GetState(double width)
			=> _states.LastOrDefault(s => width >= s.Min && width <= s.Max);

		private class ViewState : IViewState, IViewStateBuilder
		{
			public ViewState(string name)
			{
				Name = name;
			}

			public string Name { get; }

			public double Min { get; private set; } = double.MinValue;

			public double Max { get; private set; } = double.MaxValue;

			public IViewStateBuilder MinWidth(double width)
			{
				Min = width;
				return this;
			}

			public IViewStateBuilder MaxWidth(double width)
			{
				Max = width;
				return this;
			}
		}
	}
}
