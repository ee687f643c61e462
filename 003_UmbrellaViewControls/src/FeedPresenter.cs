/*
 * A control that shows a feed's notifications in the visual tree, but only while it is loaded.
 * When the control loads or its Source changes, it subscribes to the feed's notification stream.
 * Update passes each notification to UpdateUI, either at once or after a delay. UpdateUI publishes
 * a bindable State snapshot and moves the template through four visual state groups. Update and
 * UpdateUI share the last applied status and time, which set how long the current state must stay
 * visible. Two serial disposables hold the feed subscription and any pending delayed update, and
 * both are cleared on unload.
 */
using System;
using velneNex.Umbrella.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;

using velneNex.Umbrella.ComponentModel;
using velneNex.Umbrella.Patterns.Feeds;
using System.Reactive.Disposables;
using Uno.Extensions;
using Uno.Logging;
using System.Reactive.Linq;
using System.Reactive;
using velneNex.Umbrella.Presentation.ActiveCommands;
using velneNex.Umbrella.Views.Extensions;
using velneNex.Umbrella.Web;
using velneNex.Umbrella.Concurrency;
using System.Reactive.Concurrency;

namespace Umbrella.View.Controls
{
	// UpdateUI sets the first three groups by testing the notification. It picks the
	// FeedNotificationStatusStates state by the status's invariant string.
	[TemplateVisualState(Name = "Initial", GroupName = "DataStates")]
	[TemplateVisualState(Name = "None", GroupName = "DataStates")]
	[TemplateVisualState(Name = "Some", GroupName = "DataStates")]
	[TemplateVisualState(Name = "Transient", GroupName = "TransientStates")]
	[TemplateVisualState(Name = "TransientForceRefresh", GroupName = "TransientStates")]
	[TemplateVisualState(Name = "NotTransient", GroupName = "TransientStates")]
	[TemplateVisualState(Name = "NoNetwork", GroupName = "ErrorStates")]
	[TemplateVisualState(Name = "Error", GroupName = "ErrorStates")]
    [TemplateVisualState(Name = "NoError", GroupName = "ErrorStates")]	
	// All status states
	[TemplateVisualState(Name = "S", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "ST", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "SX", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "SXT", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "N", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "NT", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "NX", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "NXT", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "I", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "IT", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "X", GroupName = "FeedNotificationStatusStates")]
	[TemplateVisualState(Name = "XT", GroupName = "FeedNotificationStatusStates")]
	/// <summary>
	/// Allows to represent an <see cref="IFeed"/> within the visual tree.
	/// </summary>
	[ContentProperty(Name = nameof(ContentTemplate))]
	public class FeedPresenter : Control
	{
		// Lets OnSourceChanged subscribe only while the control is in the tree.
		private bool _isLoaded;
		// Starts true so the first Loaded resets the visuals. Source changes and template
		// application set it again, and Reset consumes it.
		private bool _isVisualResetRequired = true;
		// Assigning a new disposable to a SerialDisposable disposes the previous one, so at most
		// one feed is observed at a time.
		private SerialDisposable _feedSubscription = new SerialDisposable();

		// Cached copies of the duration properties, kept current by their change callbacks so
		// Update can read them without GetValue.
		private TimeSpan _initialStateMaxDuration = TimeSpan.Zero;
		private TimeSpan _stateMinDuration = TimeSpan.Zero;
		// Holds the pending delayed UpdateUI call, if any. Each Update replaces it, so only the
		// newest waiting notification is ever applied.
		private SerialDisposable _updateSubscription = new SerialDisposable();
		// Together with _lastUpdate, records what UpdateUI last showed and when; Update measures
		// its wait from this.
		private FeedNotificationStatus _lastStatus;
		private DateTimeOffset _lastUpdate;
		// Captured once in the constructor; it is used both to observe notifications and to
		// schedule delayed UI updates.
		private IScheduler _dispatcherScheduler;

		public FeedPresenter()
		{
			Loaded += OnLoaded;
			Unloaded += OnUnloaded;
			_dispatcherScheduler = this.GetScheduler();
		}

		#region Source DependencyProperty

		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
			"Source", typeof(IFeed), typeof(FeedPresenter), new PropertyMetadata(null, OnSourceChanged));

		public IFeed Source
		{
			get => (IFeed)this.GetValue(SourceProperty);
			set => SetValue(SourceProperty, value);
		}

		private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var presenter = (FeedPresenter) d;
			presenter._isVisualResetRequired = true;

			// While the control is unloaded, only the reset flag is set. The subscription is made
			// later by OnLoaded through Reset. Setting a null source clears the existing
			// subscription.
			if(presenter._isLoaded)
			{
				if (e.NewValue is IFeed feed)
				{
					presenter.SubscribeToFeed(feed);
				}
				else
				{
					// Disposes both the feed subscription and any delayed update, so an old
					// notification cannot reach the UI after the source is removed.
					presenter._feedSubscription.Disposable = null;
					presenter._updateSubscription.Disposable = null;
				}
			}
		}
		#endregion


		#region ContentTemplate DependencyProperty

		public static readonly DependencyProperty ContentTemplateProperty =
			DependencyProperty.Register(nameof(ContentTemplate), typeof(DataTemplate), typeof(FeedPresenter),
				new PropertyMetadata(null));

		public DataTemplate ContentTemplate
		{
			get => (DataTemplate)GetValue(ContentTemplateProperty);
			set => SetValue(ContentTemplateProperty, value);
		}

		#endregion


		#region InitialStateMaximumDuration (DP)

		public static readonly DependencyProperty InitialStateMaximumDurationProperty =
			DependencyProperty.Register("InitialStateMaximumDuration", typeof(TimeSpan), typeof(FeedPresenter),
				new PropertyMetadata(TimeSpan.Zero, OnInitialStateMaximumDurationChanged));

		public TimeSpan InitialStateMaximumDuration
		{
			get { return (TimeSpan)GetValue(InitialStateMaximumDurationProperty); }
			set { SetValue(InitialStateMaximumDurationProperty, value); }
		}

		private static void OnInitialStateMaximumDurationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var source = (FeedPresenter) d;
			// Falls back to zero when the new value is not a TimeSpan.
			source._initialStateMaxDuration = (e.NewValue as TimeSpan?) ?? TimeSpan.Zero;
		}

		#endregion


		#region StateMinimumDuration (DP)

		public static readonly DependencyProperty StateMinimumDurationProperty =
			DependencyProperty.Register("StateMinimumDuration", typeof(TimeSpan), typeof(FeedPresenter),
				new PropertyMetadata(TimeSpan.Zero, OnStateMinimumDurationChanged));

		public TimeSpan StateMinimumDuration
		{
			get { return (TimeSpan)GetValue(StateMinimumDurationProperty); }
			set { SetValue(StateMinimumDurationProperty, value); }
		}

		private static void OnStateMinimumDurationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var source = (FeedPresenter) d;
			source._stateMinDuration = (e.NewValue as TimeSpan?) ?? TimeSpan.Zero;
		}

		#endregion

		#region State (DP)

		public static readonly DependencyProperty StateProperty =
			DependencyProperty.Register("State", typeof(FeedPresenterState), typeof(FeedPresenter),
				new PropertyMetadata(null));

		public FeedPresenterState State
		{
			get { return (FeedPresenterState)GetValue(StateProperty); }
			// Only UpdateUI assigns this, with a new snapshot for each applied notification.
			private set { SetValue(StateProperty, value); }
		}

		[Bindable]
		public class FeedPresenterState
		{
			private readonly FeedPresenter _owner;
			private readonly object _data;
			private readonly bool _hasData;
			private readonly bool _isTransient;
			private readonly FeedProgress _progress;
			private readonly Exception _feedError;
			private readonly bool _isNetworkError;

			/// <summary>
			/// Snapshots the notification's data, transience, progress and error at creation, for
			/// binding from the template.
			/// </summary>
			public FeedPresenterState(IFeedNotification notification, FeedPresenter presenter)
			{
				_owner = presenter;

				object data = null;
				// A null Data option counts as no data, and _data stays null.
				_hasData = notification.Data?.MatchSome(out data) ?? false;
				_data = data;

				_isTransient = notification.IsTransient();
				_progress = notification.Progress;

				_feedError = notification.Error;
				_isNetworkError = notification.Error.IsOrContainsExceptionType<NoNetworkException>();
			}
		}
		#endregion

		#region Refresh DependencyProperty

		public static readonly DependencyProperty RefreshProperty =
			DependencyProperty.Register(nameof(Refresh), typeof(System.Windows.Input.ICommand), typeof(FeedPresenter),
				new PropertyMetadata(null));

		public System.Windows.Input.ICommand Refresh
		{
			get => (System.Windows.Input.ICommand)GetValue(RefreshProperty);
			private set => SetValue(RefreshProperty, value);
		}
		#endregion


		#region ActiveRefresh
		public static readonly DependencyProperty ActiveRefreshProperty = DependencyProperty.Register(
			"ActiveRefresh", typeof(IActiveCommand), typeof(FeedPresenter), new PropertyMetadata(null));

		public IActiveCommand ActiveRefresh
		{
			get => (IActiveCommand)GetValue(ActiveRefreshProperty);
			private set => SetValue(ActiveRefreshProperty, value);
		}

		#endregion


		// A new template needs its visual states set again; this happens on the next Loaded.
		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			_isVisualResetRequired = true;
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			_isLoaded = true;
			Reset();
		}

		// UpdateUI(Initial) sets _lastStatus to Initial and _lastUpdate to now.
		// Update(InitialTransient) then takes the Initial-to-InitialTransient branch and waits
		// InitialStateMaximumDuration. For example, at 500 ms InitialTransient is scheduled for
		// 500 ms later. If the feed's first notification arrives at 200 ms with another status,
		// its wait is zero and it replaces the pending update, so InitialTransient is never shown.
		private void Reset()
		{
			if (_isVisualResetRequired)
			{
				_isVisualResetRequired = false;
				UpdateUI(new FeedNotification
				{
					Status = FeedNotificationStatus.Initial,
				});
				Update(new FeedNotification
				{
					Status = FeedNotificationStatus.InitialTransient,
				});
			}
			// Runs even when no visual reset was needed, so a reloaded control subscribes to
			// Source again.
			SubscribeToFeed(Source);
		}

		// The reset flag is not set here. After a reload the last State and visual states remain
		// until new notifications arrive, unless the source or template changed meanwhile.
		private void OnUnloaded(object sender, RoutedEventArgs e)
		{
			_isLoaded = false;
			_feedSubscription.Disposable = null;
			_updateSubscription.Disposable = null;
		}

		private void SubscribeToFeed(IFeed feed)
		{
			// A null feed leaves the current subscription as it is; OnSourceChanged clears it
			// separately.
			if (feed is null)
			{
				return;
			}

			var subscriptions = new CompositeDisposable();

			// The subscription is made on the default scheduler, and notifications are observed on
			// the dispatcher, so Update and UpdateUI run on the UI thread. After an error is
			// logged, the Rx sequence has ended and no further notifications arrive.
			_ = feed.GetAndObserveNotifications()
				.SubscribeOn(Schedulers.Default)
				.ObserveOn(_dispatcherScheduler)
				.Subscribe(Update, e => this.Log().ErrorIfEnabled(() => "Error in the feed notification subscription.", e))
				.DisposeWith(subscriptions);

			// Replacing the serial disposable disposes any earlier feed's subscription.
			_feedSubscription.Disposable = subscriptions;
		}

		// The wait is the minimum duration minus the time since the last UI update. For example,
		// with StateMinimumDuration at 300 ms and the last update 100 ms ago, UpdateUI runs 200 ms
		// later. A notification arriving during that wait replaces this one.
		private void Update(IFeedNotification notification)
		{
			var minTime = TimeSpan.Zero;
			var updateDelta = (Schedulers.Default.Now - _lastUpdate);
			// Leaving Initial for any status other than InitialTransient is never delayed.
			if (_lastStatus == FeedNotificationStatus.Initial && notification.Status != FeedNotificationStatus.InitialTransient)
			{
				minTime = TimeSpan.Zero;
			}
			else if (_lastStatus == FeedNotificationStatus.Initial && notification.Status == FeedNotificationStatus.InitialTransient)
			{
				minTime = _initialStateMaxDuration;
			}
			else
			{
				minTime = _stateMinDuration;
			}

			var timeToWait = minTime - updateDelta;
			// A zero or negative wait applies at once. Clearing the pending update first stops an
			// older delayed notification from overwriting this one later.
			if (timeToWait > TimeSpan.Zero)
			{
				_updateSubscription.Disposable = _dispatcherScheduler
					.Schedule(timeToWait, _ => UpdateUI(notification));
			}
			else
			{
				_updateSubscription.Disposable = null;
				UpdateUI(notification);
			}
		}

		private void UpdateUI(IFeedNotification notification)
		{
			// Recorded before the visual states change, so the next Update measures its minimum
			// duration from this moment.
			_lastUpdate = Schedulers.Default.Now;
			_lastStatus = notification.Status;
			State = new FeedPresenterState(notification, this);

			// Visual states
			if (notification.IsNoDataNorError())
			{
				VisualStateManager.GoToState(this, "Initial", true);
			}
			else if (notification.HasData() && notification.Data.MatchSome())
			{
				VisualStateManager.GoToState(this, "Some", true);
			}
			else
			{
				VisualStateManager.GoToState(this, "None", true);
			}

			if (notification.IsTransient())
			{
				// Transient progress shows Transient. A transient notification whose progress is
				// not transient shows TransientForceRefresh.
				if (notification.Progress.IsTransient())
				{
					VisualStateManager.GoToState(this, "Transient", true);
				}
				else
				{
					VisualStateManager.GoToState(this, "TransientForceRefresh", true);
				}
			}
			else
			{
				VisualStateManager.GoToState(this, "NotTransient", true);
			}

			if (notification.HasError())
			{
				// A NoNetworkException, directly or inside the error, gets its own state; any
				// other error shows Error.
				if (notification.Error.IsOrContainsExceptionType<NoNetworkException>())
				{
					VisualStateManager.GoToState(this, "NoNetwork", true);
				}
				else
				{
					VisualStateManager.GoToState(this, "Error", true);
				}
			}
			else
			{
				VisualStateManager.GoToState(this, "NoError", true);
			}

			// The status name must match one of the state names declared for
			// FeedNotificationStatusStates.
			VisualStateManager.GoToState(this, notification.Status.ToStringInvariant(), true);
		}

		// A notification used only by Reset to show the Initial and InitialTransient statuses.
		// Only Status is settable and every other property stays at its default, so its State
		// snapshot has no data, no error and null progress. It reports no related notification and
		// no involved feed.
		private class FeedNotification : IFeedNotification
		{
			public long Id { get; }

			public IFeed Source { get; }

			public Uno.Option Data { get; }

			public Exception Error { get; }

			public FeedProgress Progress { get; }

			public PropagationTracker Tracker { get; }

			public FeedNotificationStatus Status { get; set; }

			public IFeedNotification<TFeed> FindRelatedNotificationForInvolvedFeed<TFeed>(IFeed<TFeed> forFeed) => null;

			public bool IsFeedInvolved(IFeed feed) => false;
		}
	}
}
